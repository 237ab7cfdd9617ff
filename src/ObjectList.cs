/*
 * Keeps an ordered list of ObjectData and supports adding, removing, copying, Z-ordering and XML
 * conversion on it. Each constructor creates the list and nothing replaces it, so Objects always
 * returns the same live list. GetXmlDocument puts one component element per object under a
 * WaveFieldApp root. SetXmlDocument replaces the whole list with objects rebuilt from such a
 * document.
 */
using System;
using System.Collections.Generic;
using System.Xml;

/// <summary>
/// ObjectDataのリストを生成するクラス
/// </summary>
public class ObjectList
{
    //フィールド
    List<ObjectData> objects = null;
    //コンストラクタ
    public ObjectList(List<ObjectData> list)
    {
        // Copies the references into a new list, so later changes to the passed list do not affect
        // this one, but the ObjectData instances are shared with it.
        ObjectData o = null;
        objects = new List<ObjectData>();
        foreach (ObjectData odata in list)
        {
            o = odata;
            Objects.Add(o);
        }
    }

    public ObjectList()
    {
        objects = new List<ObjectData>();
    }

    //-------------------------------------パブリック関数
	
    /// <summary>
    /// オブジェクトリストを空にする
    /// </summary>
    public void Clear()
    {
        Objects.Clear();
    }
    /// <summary>
    /// 要素を追加する
    /// </summary>
    /// <param name="addobj">追加するObjectData型変数</param>
    public void Add(ObjectData addobj)
    {
        // No name or duplicate check is made, so two objects may share a name, and Remove(string)
        // then removes only the first.
        Objects.Add(addobj);
    }
    /// <summary>
    /// 要素を追加する
    /// </summary>
    /// <param name="Name">名前</param>
    /// <param name="Type">種類</param>
    /// <param name="SaveType">保存の種類</param>
    /// <param name="PositionX">位置設定（X）</param>
    /// <param name="PositionY">位置設定（Y）</param>
    /// <param name="PositionZ">位置設定（Z）</param>
    /// <param name="SizeRateEnable">ホログラムサイズを基準にしてサイズの設定を行うかどうか</param>
    /// <param name="SizeRate">サイズの比率</param>
    /// <param name="SelectSizeAxis">どの方向を基準にしてサイズの設定を行うか</param>
    /// <param name="SelectSize">絶対サイズ</param>
    /// <param name="FileName">読み込むファイル名</param>
    /// <param name="FileType">読み込むファイルの種類</param>
    /// <param name="ShadingType">シェーディングの種類</param>
    /// <param name="ShadingLightX">シェーディング設定X</param>
    /// <param name="ShadingLightY">シェーディング設定Y</param>
    /// <param name="ShadingLightZ">シェーディング設定Z</param>
    /// <param name="ShadingEnvRate">シェーディング設定環境光割合</param>
    /// <param name="ShadingGamma">シェーディング設定補正値</param>
    public void Add(string Name, int Type, int SaveType, double PositionX, double PositionY, double PositionZ, bool SizeRateEnable, double SizeRate, int SelectSizeAxis, double SelectSize, string FileName, int FileType, int ShadingType, double ShadingLightX,  double ShadingLightY, double ShadingLightZ, double ShadingEnvRate, double ShadingGamma)
    {
        ObjectData addobj = null;
        // Builds the ObjectData from the arguments and passes it to the single-object Add, so both
        // overloads append to the end.
        addobj = new ObjectData(Name,Type, SaveType, PositionX, PositionY, PositionZ, SizeRateEnable, SizeRate ,SelectSizeAxis, SelectSize, FileName, FileType, ShadingType, ShadingLightX, ShadingLightY, ShadingLightZ, ShadingEnvRate, ShadingGamma);
        Add(addobj);
    }
    /// <summary>
    /// 要素を削除する
    /// </summary>
    /// <param name="remobj">削除するObjectData型変数</param>
    public void Remove(ObjectData remobj)
    {
        // ObjectData does not override Equals, so this removes the first entry that is the same
        // instance, and does nothing when none is.
        Objects.Remove(remobj);
    }
    /// <summary>
    /// 要素を削除する
    /// </summary>
    /// <param name="remname">削除する名前</param>
    public void Remove(string remname)
    {
        ObjectData remobj = null;
        // The break right after Remove stops the loop before the enumerator sees the modified
        // list; continuing would throw InvalidOperationException.
        foreach (ObjectData o in Objects)
        {
            remobj = o;
            if (remobj.Name == remname)
            {
                Remove(remobj);
                break;
            }
        }
    }

    //ObjectDataのリストのコピーを返す
    public List<ObjectData> SelectVisibleObject()
    {
        List<ObjectData> output = null;
        ObjectData o = null;
        
        // A shallow copy: callers may add or remove items without touching this list, but edits to
        // an ObjectData show in both.
        output = new List<ObjectData>();
        foreach (ObjectData dat in objects)
        {
            o = dat;
            output.Add(o);
        }
        return output;
    }

    //プロパティ
    public List<ObjectData> Objects
    {
        // Returns the live list itself, so callers can change the contents directly.
        get { return objects; }
    }

    /// <summary>
    /// Z位置が小さい順にソートして返す
    /// </summary>
    /// <returns>ソート結果</returns>
    public List<ObjectData> GetZSortedList()
    {
        List<ObjectData> tlist = null;          //コピー

        ObjectData o = null;
        // The starting minimum is above every PositionZ, so each pass finds and moves one object.
        // The same value is reset on each pass.
        double top = double.PositiveInfinity;
        ObjectData temp = null;
        List<ObjectData> sortedobjects = null;
        // A selection sort on a working copy. Each outer pass finds the smallest remaining Z and
        // moves the first object with that Z, so n objects take n passes.
        tlist = new List<ObjectData>();
        foreach (ObjectData dat in objects)
        {
            o = dat;
            tlist.Add(o);
        }

        sortedobjects = new List<ObjectData>();
        while (tlist.Count != 0)
        {
            top = double.PositiveInfinity;
            foreach (ObjectData data in tlist)
            {
                temp = data;
                // With Z values [A:3, B:1, C:1], the first pass gives top 1 and moves B, the next
                // moves C, and the last moves A. Objects with equal Z keep their list order.
                if (top >= temp.PositionZ)
                {
                    top = temp.PositionZ;
                }
            }
            foreach (ObjectData data in tlist)
            {
                temp = data;
                if (top == temp.PositionZ)
                {
                    sortedobjects.Add(temp);
                    // Removing while inside the foreach is allowed only because break leaves the
                    // loop at once.
                    tlist.Remove(temp);
                    break;
                }
            }
        }
        return sortedobjects;
    }

    /// <summary>
    /// XmlDocumentを返す関数
    /// </summary>
    /// <returns>XmlDocumentオブジェクト</returns>
    public XmlDocument GetXmlDocument()
    {
        XmlDocument doc = null;
        XmlElement root = null;
        ObjectData tdata = null;
        doc = new XmlDocument();
        doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
        // Uses the same WaveFieldApp root as Hologram, and the children follow the list order.
        root = doc.CreateElement("WaveFieldApp");
        doc.AppendChild(root);

        //ObjectDataを回してXml
        foreach(ObjectData data in objects)
        {
            tdata = data;
            root.AppendChild(tdata.GetXml(doc));
        }
        return doc;
    }

    public void SetXmlDocument(XmlDocument doc)
    {
        XmlNode node = null;
        ObjectData tdata = null;
        XmlElement root = null;
        root = doc.DocumentElement;
        //ObjectDataの設定

        objects.Clear();

        for (node = root.FirstChild; node != null; node = node.NextSibling)
        {
            tdata = new ObjectData();
            // The as cast gives null for a node that is not an element, and SetXml then throws.
            // The root is expected to hold only component elements as written by GetXmlDocument.
            tdata.SetXml(node as XmlElement);
            objects.Add(tdata);
        }
    }
}
