/*
 * Holds the hologram's sampling grid, segment split and reference wave, and converts them to and
 * from an XML document. The constructors and SetRefWave fill the fields and the single RefWave
 * instance. GetXmlDocument writes them under a WaveFieldApp root inside a ホログラム設定 element, and
 * SetXmlDocument reads them back by walking the same tree by position. The two XML methods must
 * therefore keep the same element order, while attributes are matched by name. Doubles go through
 * the invariant culture in both directions.
 */
using System;
using System.Globalization;
using System.Xml;

/// <summary>
/// 計算のメインクラス
/// ホログラムのパラメータ等の各種情報を保持する
/// </summary>
public class Hologram
{
    //フィールド

    //参照光
    public RefWave refwave;

    //x方向のサンプリング数
    private int nx;
    //y方向のサンプリング数
    private int ny;
    //サンプリング間隔
    private double px;
    private double py;
    //セグメント分割するかどうか
    private bool seg;
    //セグメントの分割数
    private int mx;
    /// <summary>
    /// The split counts are stored and saved even when seg is false; the parameterless constructor
    /// sets them to 1 by 1.
    /// </summary>
    private int my;

    //コンストラクタ
    public Hologram(int nx, int ny, double px, double py, bool seg, int mx, int my, int reftype, double refwavelength, double refdegx, double refdegy, double refpositionx, double refpositiony, double refpositionz)
    {
        // The reference wave is built first, then the plain property setters store the sampling
        // values; nothing here checks nx, ny, mx or my for zero or negative values.
        refwave = new RefWave(reftype, refwavelength,refdegx, refdegy, refpositionx, refpositiony, refpositionz);
        Nx = nx;
        Ny = ny;
        Px = px;
        Py = py;
        Seg = seg;
        Mx = mx;
        My = my;
    }
    public Hologram(int nx, int ny, double px, double py, bool seg, int mx, int my)
    {
        // The reference wave starts with type 0 and every wavelength, angle and position at zero
        // until SetRefWave or SetXmlDocument overwrites it.
        refwave = new RefWave();
        Nx = nx;
        Ny = ny;
        Px = px;
        Py = py;
        Seg = seg;
        Mx = mx;
        My = my;
    }
    
    public Hologram()
    {
        // An empty grid: zero samples and zero spacing, with segmentation on and a single 1 by 1
        // segment.
        refwave = new RefWave();
        Nx = 0;
        Ny = 0;
        Px = 0.0;
        Py = 0.0;
        Seg = true;
        Mx = 1;
        My = 1;
    }

    //プロパティ
    public int Nx
    {
        get { return nx; }
        set { nx = value; }
    }
    public int Ny
    {
        get { return ny; }
        set { ny = value; }
    }
    public double Px
    {
        get { return px; }
        set { px = value; }
    }
    public double Py
    {
        get { return py; }
        set { py = value; }
    }
    public bool Seg
    {
        get { return seg; }
        set { seg = value; }
    }
    public int Mx
    {
        get { return mx; }
        set { mx = value; }
    }
    public int My
    {
        get { return my; }
        set { my = value; }
    }

    //-------------------------------パブリック

    /// <summary>
    /// 参照光に関するパラメータを設定する
    /// </summary>
    /// <param name="type">参照光のtype(0で収斂光)</param>
    /// <param name="wavelength">参照光の波長</param>
    /// <param name="degx">参照光のx方向の角度(度数法)</param>
    /// <param name="degy">参照光のy方向の角度(度数法)</param>
    /// <param name="positionx">収斂光の位置x</param>
    /// <param name="positiony">収斂光の位置y</param>
    /// <param name="positionz">収斂光の位置z</param>
    public void SetRefWave(int type, double wavelength, double degx, double degy, double positionx, double positiony, double positionz)
    {
        // Writes into the existing RefWave instance instead of creating a new one, so any code
        // holding the public refwave reference sees the new values.
        refwave.Type = type;
        refwave.WaveLength = wavelength;
        refwave.DegX = degx;
        refwave.DegY = degy;
        refwave.PositionX = positionx;
        refwave.PositionY = positiony;
        refwave.PositionZ = positionz;
    }

    /// <summary>
    /// Hologram設定をxmlに保存する
    /// </summary>
    /// <returns></returns>
    public XmlDocument GetXmlDocument()
    {
        XmlDocument doc = null;
        XmlElement root = null, el1 = null, el2 = null, el3 = null, el4 = null, el5 = null, el6 = null, el7 = null, el8 = null, el9 = null;
        doc = new XmlDocument();
        // The root is named WaveFieldApp, the same name ObjectList uses, and it gets exactly one
        // ホログラム設定 child.
        doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
        root = doc.CreateElement("WaveFieldApp");
        doc.AppendChild(root);
        el1 = doc.CreateElement("ホログラム設定");
        root.AppendChild(el1);
        
        el2 = doc.CreateElement("サンプリング設定");
        el3 = doc.CreateElement("サンプリング数");
        // Integers and the bool use plain ToString, while doubles are written with the invariant
        // culture so the decimal point is always a period.
        el3.SetAttribute("Y", Ny.ToString());
        el3.SetAttribute("X", Nx.ToString());
        el4 = doc.CreateElement("サンプリング間隔");
        el4.SetAttribute("Y", Py.ToString(CultureInfo.InvariantCulture));
        el4.SetAttribute("X", Px.ToString(CultureInfo.InvariantCulture));
        el5 = doc.CreateElement("セグメント分割設定");
        // Seg.ToString gives "True" or "False", which bool.Parse in SetXmlDocument reads back.
        el5.SetAttribute("分割するか", Seg.ToString());
        el6 = doc.CreateElement("分割数");
        el6.SetAttribute("Y", My.ToString());
        el6.SetAttribute("X", Mx.ToString());
        // The child order built here, サンプリング数 then サンプリング間隔 then セグメント分割設定 holding 分割数, is the
        // order SetXmlDocument walks with FirstChild and NextSibling, so any added or reordered
        // element must be matched there.
        el2.AppendChild(el3);
        el2.AppendChild(el4);
        el5.AppendChild(el6);
        el2.AppendChild(el5);
        el1.AppendChild(el2);


        // 参照光設定 follows サンプリング設定 under ホログラム設定, with 角度 before 位置; SetXmlDocument depends on that
        // order.
        el7 = doc.CreateElement("参照光設定");
        el7.SetAttribute("波長", refwave.WaveLength.ToString(CultureInfo.InvariantCulture));
        el7.SetAttribute("タイプ", refwave.Type.ToString());
        el8 = doc.CreateElement("角度");
        el8.SetAttribute("Y", refwave.DegY.ToString(CultureInfo.InvariantCulture));
        el8.SetAttribute("X", refwave.DegX.ToString(CultureInfo.InvariantCulture));
        el7.AppendChild(el8);

        el9 = doc.CreateElement("位置");
        el9.SetAttribute("Z", refwave.PositionZ.ToString(CultureInfo.InvariantCulture));
        el9.SetAttribute("Y", refwave.PositionY.ToString(CultureInfo.InvariantCulture));
        el9.SetAttribute("X", refwave.PositionX.ToString(CultureInfo.InvariantCulture));
        el7.AppendChild(el9);
        el1.AppendChild(el7);

        return doc;
    }

    /// <summary>
    /// XmlDocument形式からHologram設定に変換する
    /// </summary>
    /// <param name="doc">変換するXmlDocument</param>
    public void SetXmlDocument(XmlDocument doc)
    {
        // Elements are found by position, not by name, so the document must have exactly the
        // layout GetXmlDocument writes; an extra comment node in the walk makes the explicit cast
        // to XmlElement throw InvalidCastException.
        XmlElement root = null, el1 = null, el2 = null, el3 = null, el4 = null, el5 = null, el6 = null, el7 = null, el8 = null, el9 = null;
        root = doc.DocumentElement;
        el1 = (XmlElement)root.FirstChild;
        el2 = (XmlElement)el1.FirstChild;
        el3 = (XmlElement)el2.FirstChild;
        el4 = (XmlElement)el3.NextSibling;
        el5 = (XmlElement)el4.NextSibling;
        el6 = (XmlElement)el5.FirstChild;
        el7 = (XmlElement)el2.NextSibling;
        el8 = (XmlElement)el7.FirstChild;
        el9 = (XmlElement)el8.NextSibling;

        // Attributes are looked up by name, so their order in the file does not matter; a missing
        // or non-numeric value makes Parse throw FormatException, and the fields assigned before
        // that point keep their new values.
        Nx = int.Parse(el3.GetAttribute("X"));
        Ny = int.Parse(el3.GetAttribute("Y"));
        Px = double.Parse(el4.GetAttribute("X"), CultureInfo.InvariantCulture);
        Py = double.Parse(el4.GetAttribute("Y"), CultureInfo.InvariantCulture);
        Seg = bool.Parse(el5.GetAttribute("分割するか"));
        Mx = int.Parse(el6.GetAttribute("X"));
        My = int.Parse(el6.GetAttribute("Y"));
        refwave.Type = int.Parse(el7.GetAttribute("タイプ"));
        refwave.WaveLength = double.Parse(el7.GetAttribute("波長"), CultureInfo.InvariantCulture);
        refwave.DegX = double.Parse(el8.GetAttribute("X"), CultureInfo.InvariantCulture);
        refwave.DegY = double.Parse(el8.GetAttribute("Y"), CultureInfo.InvariantCulture);
        refwave.PositionX = double.Parse(el9.GetAttribute("X"), CultureInfo.InvariantCulture);
        refwave.PositionY = double.Parse(el9.GetAttribute("Y"), CultureInfo.InvariantCulture);
        refwave.PositionZ = double.Parse(el9.GetAttribute("Z"), CultureInfo.InvariantCulture);
    }
}
