/*
 * Holds the settings of one scene component: name, kind, save format, position, size rule, source
 * file and shading values. It converts them to and from a single コンポーネント XML element. ObjectList
 * calls GetXml for each object when saving; when loading, it builds each object with the
 * parameterless constructor and then calls SetXml. SetXml finds child elements by order rather
 * than by name, so the element layout GetXml builds is the format both sides rely on. Most values
 * are stored as child text nodes, while name, kind and shading kind are attributes.
 */
using System;
using System.Globalization;
using System.Xml;

/// <summary>
/// オブジェクト情報を格納するクラス
/// </summary>
public class ObjectData
{
    //フィールド
    //名前
    private string name;
    //種類（0:２次元データ、1:３次元データ、2:点光源データ）
    private int type;
    //保存する形式（0:opdデータ、1:holoデータ）
    private int savetype;
    //位置（表示上ｍｍ単位だが、パラメータ設定の時外部では1e-5掛ける形で使用する[転送の時に外部的に変換してＯＫとする]）
    private double posx, posy, posz;

    //ホログラムサイズに対する割合で設定をするかどうか（オブジェクトのサイズ指定に関して：初期状態はチェック無）
    private bool sizerateenable;
    //その割合
    private double sizerate;
    //選択軸
    private int selectsizeaxis;
    //実サイズ指定（単位はｍｍ、使用する時は1e-3掛けて使う）
    private double selectsize;

    //読み込むファイルション情報（例：”ファイル名.txt”等）
    private string filename;
    //使用するファイルの内容（0:opdファイル、1:holoファイル）
    private int filetype;

    //シェーディング（陰影付け）タイプ
    private int shadingtype;
    //照明光ベクトル
    private double shadingslx, shadingsly, shadingslz;
    //環境光割合
    private double shadingenvrate;
    //補正制限値
    private double shadinggamma;

    //コンストラクタ
    public ObjectData(string Name, int Type, int SaveType, double PositionX, double PositionY, double PositionZ, bool SizeRateEnable, double SizeRate, int SelectSizeAxis, double SelectSize, string FileName, int FileType, int ShadingType, double ShadingLightX, double ShadingLightY, double ShadingLightZ, double ShadingEnvRate, double ShadingGamma)
    {
        // Each argument is copied through its property unchanged; no value is range-checked here.
        this.Name = Name;
        this.Type = Type;
        this.SaveType = SaveType;
        this.PositionX = PositionX;
        this.PositionY = PositionY;
        this.PositionZ = PositionZ;
        this.SizeRateEnable = SizeRateEnable;
        this.SizeRate = SizeRate;
        this.SelectSizeAxis = SelectSizeAxis;
        this.SelectSize = SelectSize;
        this.FileName = FileName;
        this.FileType = FileType;
        this.ShadingType = ShadingType;
        this.ShadingLightX = ShadingLightX;
        this.ShadingLightY = ShadingLightY;
        this.ShadingLightZ = ShadingLightZ;
        this.ShadingEnvRate = ShadingEnvRate;
        this.ShadingGamma = ShadingGamma;
    }
    public ObjectData()
    {
        // Only the name and file name get values; every number stays 0 and SizeRateEnable stays
        // false. ObjectList.SetXmlDocument relies on this constructor before calling SetXml.
        Name = "コンポーネント";
        FileName = "NULL";
    }

    //オーバーライド
    public override string ToString()
    {
        string str = null;
        // Maps Type 0, 1 and 2 to a label. Any other value leaves str null, which string.Format
        // prints as an empty kind. Positions here use the current culture, unlike the XML methods.
        switch (Type)
        {
            case 0:
                str = "２次元";
                break;
            case 1:
                str = "３次元";
                break;
            case 2:
                str = "光波";
                break;
            default:
                break;
        }
        return string.Format("名前:{0}, 種類:{1}, 位置:({2},{3},{4})", Name, str, PositionX, PositionY, PositionZ);
    }

    //プロパティ
    public string Name
    {
        get { return name; }
        set { name = value; }
    }
    public int Type
    {
        get { return type; }
        set { type = value; }
    }
    public int SaveType
    {
        get { return savetype; }
        set { savetype = value; }
    }
    public double PositionX
    {
        get { return posx; }
        set { posx = value; }
    }
    public double PositionY
    {
        get { return posy; }
        set { posy = value; }
    }
    public double PositionZ
    {
        get { return posz; }
        set { posz = value; }
    }
    public bool SizeRateEnable
    {
        get { return sizerateenable; }
        set { sizerateenable = value; }
    }
    public double SizeRate
    {
        get { return sizerate; }
        set { sizerate = value; }
    }
    public int SelectSizeAxis
    {
        get { return selectsizeaxis; }
        set { selectsizeaxis = value; }
    }
    public double SelectSize
    {
        get { return selectsize; }
        set { selectsize = value; }
    }

    public string FileName
    {
        get { return filename; }
        set { filename = value; }
    }
    public int FileType
    {
        get { return filetype; }
        set { filetype = value; }
    }
    public int ShadingType
    {
        get { return shadingtype; }
        set { shadingtype = value; }
    }
    public double ShadingLightX
    {
        get { return shadingslx; }
        set { shadingslx = value; }
    }
    public double ShadingLightY
    {
        get { return shadingsly; }
        set { shadingsly = value; }
    }
    public double ShadingLightZ
    {
        get { return shadingslz; }
        set { shadingslz = value; }
    }
    public double ShadingEnvRate
    {
        get { return shadingenvrate; }
        set { shadingenvrate = value; }
    }
    public double ShadingGamma
    {
        get { return shadinggamma; }
        set { shadinggamma = value; }
    }

    //-------------------------------------------------------パブリック関数

    //オブジェクト情報のXMLElement情報の取得
    public XmlElement GetXml(XmlDocument doc)
    {
        XmlElement el1 = null, el4 = null, el5 = null, el6 = null, el7 = null, el9 = null, el10 = null, el11 = null, el12 = null, el16 = null, el17 = null;
        XmlElement el20 = null, el21 = null, el22 = null, el23 = null, el24 = null, el25 = null, el26 = null, el27 = null, el28 = null, el30 = null;
        // Name, kind and Z are attributes of the component element. SetXml reads name and kind
        // from these attributes but takes Z from the 位置Z child, so the Z値 attribute is not read
        // back.
        el1 = doc.CreateElement("コンポーネント");
        el1.SetAttribute("名前", name);
        el1.SetAttribute("種類", type.ToString());
        el1.SetAttribute("Z値", posz.ToString(CultureInfo.InvariantCulture));

        // 保存の種類 must be the first child, because SetXml takes it as node.FirstChild.
        el4 = doc.CreateElement("保存の種類");
        el4.AppendChild(doc.CreateTextNode(savetype.ToString()));
        el1.AppendChild(el4);

        //位置情報
        el27 = doc.CreateElement("位置設定");
        // Position children are appended in X, Y, Z order, which SetXml follows with NextSibling.
        el5 = doc.CreateElement("位置X");
        el6 = doc.CreateElement("位置Y");
        el7 = doc.CreateElement("位置Z");
        // Numbers are written and read with the invariant culture, so a file saved on a machine
        // with a comma decimal separator loads back anywhere.
        el5.AppendChild(doc.CreateTextNode(posx.ToString(CultureInfo.InvariantCulture)));
        el6.AppendChild(doc.CreateTextNode(posy.ToString(CultureInfo.InvariantCulture)));
        el7.AppendChild(doc.CreateTextNode(posz.ToString(CultureInfo.InvariantCulture)));
        el27.AppendChild(el5);
        el27.AppendChild(el6);
        el27.AppendChild(el7);
        el1.AppendChild(el27);

        //サイズ情報
        el30 = doc.CreateElement("サイズ設定");
        // The four size elements keep this order for SetXml. The flag is written as "True" or
        // "False" text for bool.Parse.
        el9 = doc.CreateElement("ホログラムサイズ比で設定を行うかどうか");
        el10 = doc.CreateElement("ホログラムサイズ比");
        el11 = doc.CreateElement("選択軸");
        el12 = doc.CreateElement("実サイズ");
        el9.AppendChild(doc.CreateTextNode(sizerateenable.ToString()));
        el10.AppendChild(doc.CreateTextNode(sizerate.ToString(CultureInfo.InvariantCulture)));
        el11.AppendChild(doc.CreateTextNode(selectsizeaxis.ToString()));
        el12.AppendChild(doc.CreateTextNode(selectsize.ToString(CultureInfo.InvariantCulture)));
        el30.AppendChild(el9);
        el30.AppendChild(el10);
        el30.AppendChild(el11);
        el30.AppendChild(el12);
        el1.AppendChild(el30);

        //ファイル情報
        el28 = doc.CreateElement("読み書きファイル設定");
        // The file name is written as a text node. SetXml is the one place that tolerates this
        // element having no text.
        el16 = doc.CreateElement("ファイル名");
        el17 = doc.CreateElement("ファイルの種類");
        el16.AppendChild(doc.CreateTextNode(filename));
        el17.AppendChild(doc.CreateTextNode(filetype.ToString()));
        el28.AppendChild(el16);
        el28.AppendChild(el17);
        el1.AppendChild(el28);

        //シェーディング情報
        el20 = doc.CreateElement("シェーディング設定");
        // The shading kind is an attribute of シェーディング設定, and the light vector, ambient ratio and
        // limit are child elements in this order.
        el20.SetAttribute("種類", shadingtype.ToString());
        el21 = doc.CreateElement("照明光ベクトル");
        el22 = doc.CreateElement("ベクトルX");
        el23 = doc.CreateElement("ベクトルY");
        el24 = doc.CreateElement("ベクトルZ");
        el22.AppendChild(doc.CreateTextNode(shadingslx.ToString(CultureInfo.InvariantCulture)));
        el23.AppendChild(doc.CreateTextNode(shadingsly.ToString(CultureInfo.InvariantCulture)));
        el24.AppendChild(doc.CreateTextNode(shadingslz.ToString(CultureInfo.InvariantCulture)));
        el21.AppendChild(el22);
        el21.AppendChild(el23);
        el21.AppendChild(el24);
        el25 = doc.CreateElement("環境光割合");
        el25.AppendChild(doc.CreateTextNode(shadingenvrate.ToString(CultureInfo.InvariantCulture)));
        el26 = doc.CreateElement("補正制限値");
        el26.AppendChild(doc.CreateTextNode(shadinggamma.ToString(CultureInfo.InvariantCulture)));
        el20.AppendChild(el21);
        el20.AppendChild(el25);
        el20.AppendChild(el26);
        el1.AppendChild(el20);

        return el1;
    }

    public void SetXml(XmlElement node)
    {
        XmlElement el4 = null, el5 = null, el6 = null, el7 = null, el9 = null, el10 = null, el11 = null, el12 = null, el16 = null, el17 = null;
        XmlElement el20 = null, el21 = null, el22 = null, el23 = null, el24 = null, el25 = null, el26 = null, el27 = null, el28 = null, el30 = null;

        // Mirrors the tree GetXml builds, using only FirstChild and NextSibling. Any extra,
        // missing or reordered element shifts every later step, so the two methods must change
        // together.
        el4 = (XmlElement)node.FirstChild;
        el27 = (XmlElement)el4.NextSibling;
        el5 = (XmlElement)el27.FirstChild;
        el6 = (XmlElement)el5.NextSibling;
        el7 = (XmlElement)el6.NextSibling;
        el30 = (XmlElement)el27.NextSibling;
        el9 = (XmlElement)el30.FirstChild;
        el10 = (XmlElement)el9.NextSibling;
        el11 = (XmlElement)el10.NextSibling;
        el12 = (XmlElement)el11.NextSibling;
        el28 = (XmlElement)el30.NextSibling;
        el16 = (XmlElement)el28.FirstChild;
        el17 = (XmlElement)el16.NextSibling;
        el20 = (XmlElement)el28.NextSibling;
        el21 = (XmlElement)el20.FirstChild;
        el22 = (XmlElement)el21.FirstChild;
        el23 = (XmlElement)el22.NextSibling;
        el24 = (XmlElement)el23.NextSibling;
        el25 = (XmlElement)el21.NextSibling;
        el26 = (XmlElement)el25.NextSibling;

        //XmlElementからオブジェクト情報を取得する
        this.name = node.GetAttribute("名前");
        this.type = int.Parse(node.GetAttribute("種類"));
        // Each value is the Value of the element's first child text node. An element with no text
        // child makes FirstChild null and throws NullReferenceException, except for the file name
        // below.
        this.savetype = int.Parse(el4.FirstChild.Value);
        this.posx = double.Parse(el5.FirstChild.Value, CultureInfo.InvariantCulture);
        this.posy = double.Parse(el6.FirstChild.Value, CultureInfo.InvariantCulture);
        this.posz = double.Parse(el7.FirstChild.Value, CultureInfo.InvariantCulture);
        this.sizerateenable = bool.Parse(el9.FirstChild.Value);
        this.sizerate = double.Parse(el10.FirstChild.Value, CultureInfo.InvariantCulture);
        this.selectsizeaxis = int.Parse(el11.FirstChild.Value);
        this.selectsize = double.Parse(el12.FirstChild.Value, CultureInfo.InvariantCulture);
        // If ファイル名 has no text child, the exception is swallowed and filename keeps its earlier
        // value. For an object made by the parameterless constructor, that value is "NULL".
        try
        {
            this.filename = el16.FirstChild.Value;
        }
        catch (Exception)
        {

        }
        
        // Reading continues after the file name whether or not it succeeded.
        this.filetype = int.Parse(el17.FirstChild.Value);
        // As with the component's name and kind, the shading kind comes from an attribute rather
        // than from a text node.
        this.shadingtype = int.Parse(el20.GetAttribute("種類"));
        this.shadingslx = double.Parse(el22.FirstChild.Value, CultureInfo.InvariantCulture);
        this.shadingsly = double.Parse(el23.FirstChild.Value, CultureInfo.InvariantCulture);
        this.shadingslz = double.Parse(el24.FirstChild.Value, CultureInfo.InvariantCulture);
        this.shadingenvrate = double.Parse(el25.FirstChild.Value, CultureInfo.InvariantCulture);
        this.shadinggamma = double.Parse(el26.FirstChild.Value, CultureInfo.InvariantCulture);

    }
}
