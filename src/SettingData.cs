/*
 * Stores application settings: preview size, colors, camera, polygon and diffraction limits,
 * hologram calculation parameters and a shading block. It saves and loads them all at once with
 * XmlSerializer. The serializer cannot handle the boxed colors or the unmanaged shading pointer,
 * so these are ignored and carried by substitute properties: ColorHoloFrameArgb and ColorBGArgb as
 * ARGB integers, and the Shading properties that read and write through GetShading. SetDefault
 * sets each value; Save writes a file, GetXmlDocument produces the same XML in memory, and Load
 * returns a new instance read from a file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

/// <summary>
/// Hologram設定ファイルの読み込み・保存を行うクラス
/// </summary>
public class SettingData
{
    //フィールド

    //------------------描画画面パラメータ（初期化時に描画ＩＮを更新）
    //OpenGLプレビュー画面横幅
    private int previewimagewidth;
    //OpenGLプレビュー画面高さ
    private int previewimageheight;
    //ホログラム枠の色
    [XmlIgnore]
    public ValueType ColorHoloFrame;
    //背景色
    [XmlIgnore]
    public ValueType ColorBG;
    //カメラの位置
    private float cameraposx, cameraposy, cameraposz;
    //カメラの視線
    private float cameralookatx, cameralookaty, cameralookatz;

    //------------------設定
    //スレッドの処理する最大ポリゴン数
    private int singlethreadpolygonnumber;
    //円形回折格子の半径
    private double diffusersize;
    //回折光線立体の放射角の半値半幅での広がりの度合い
    private double polygondiffractionratio;
    //回折光線立体の１つのポリゴンとレイベクトルのなす角の度数法での最小値（これより小さいと計算しない）
    private double polygonculllingrate;

    // ---------------------計算メインパラメータ（初期化時に描画ＩＮを更新）
    //x方向のサンプリング数
    private int hologramnx;
    //y方向のサンプリング数
    private int hologramny;
    //サンプリング間隔
    private double hologrampx;
    /// <summary>
    /// Private fields are not written by XmlSerializer; each one reaches the file through its
    /// public property.
    /// </summary>
    private double hologrampy;
    //波長
    private double hologramwavelength;
    //セグメントの分割数
    private int hologramsegmx;
    private int hologramsegmy;

    //----------------ウインドウパラメータ（ロード時に情報取得）
    public bool UseSwitchBack;

    //最後に計算した時のシェーディング情報
    public bool UseCommonShading;
    /// <summary>
    /// A raw pointer, so this class must be compiled with unsafe code enabled; XmlSerializer cannot
    /// serialize pointer fields, so it is ignored and its values travel as the Shading* properties.
    /// </summary>
    [XmlIgnore]
    public unsafe HologramFieldLib.Shading* InitShading;

    //プロパティ
    public int PreviewImageWidth
    {
        get { return previewimagewidth; }
        set { previewimagewidth = value; }
    }
    public int PreviewImageHeight
    {
        get { return previewimageheight; }
        set { previewimageheight = value; }
    }
    public float CameraPositionX
    {
        get { return cameraposx; }
        set { cameraposx = value; }
    }
    public float CameraPositionY
    {
        get { return cameraposy; }
        set { cameraposy = value; }
    }
    public float CameraPositionZ
    {
        get { return cameraposz; }
        set { cameraposz = value; }
    }
    public float CameraLookAtX
    {
        get { return cameralookatx; }
        set { cameralookatx = value; }
    }
    public float CameraLookAtY
    {
        get { return cameralookaty; }
        set { cameralookaty = value; }
    }
    public float CameraLookAtZ
    {
        get { return cameralookatz; }
        set { cameralookatz = value; }
    }
    public int SingleThreadPolygonNumber
    {
        get { return singlethreadpolygonnumber; }
        set { singlethreadpolygonnumber = value; }
    }
    public double DiffuserSize
    {
        get { return diffusersize; }
        set { diffusersize = value; }
    }
    public double PolygonDiffractionRatio
    {
        get { return polygondiffractionratio; }
        set { polygondiffractionratio = value; }
    }
    public double PolygonCullingRate
    {
        get { return polygonculllingrate; }
        set { polygonculllingrate = value; }
    }
    public int HologramNx
    {
        get { return hologramnx; }
        set { hologramnx = value; }
    }
    public int HologramNy
    {
        get { return hologramny; }
        set { hologramny = value; }
    }
    public double HologramPx
    {
        get { return hologrampx; }
        set { hologrampx = value; }
    }
    public double HologramPy
    {
        get { return hologrampy; }
        set { hologrampy = value; }
    }
    public double HologramWaveLength
    {
        get { return hologramwavelength; }
        set { hologramwavelength = value; }
    }
    public int HologramSegMx
    {
        get { return hologramsegmx; }
        set { hologramsegmx = value; }
    }
    public int HologramSegMy
    {
        get { return hologramsegmy; }
        set { hologramsegmy = value; }
    }

    //色とシェーディングのXML用プロパティ
    public int ColorHoloFrameArgb
    {
        // ColorHoloFrame holds a boxed Color, and the getter returns 0 when it holds anything
        // else, such as null before SetDefault runs. Opaque white gives ToArgb 0xFFFFFFFF, which
        // is -1 as an int.
        get { return (ColorHoloFrame is Color) ? ((Color)ColorHoloFrame).ToArgb() : 0; }
        // On load, the integer becomes a Color again and is boxed into the ignored field.
        set { ColorHoloFrame = Color.FromArgb(value); }
    }
    public int ColorBGArgb
    {
        get { return (ColorBG is Color) ? ((Color)ColorBG).ToArgb() : 0; }
        set { ColorBG = Color.FromArgb(value); }
    }
    public unsafe int ShadingType
    {
        // Every get and set goes through GetShading, so reading any Shading property, including
        // during Serialize, allocates the block if it is missing.
        get { return GetShading()->type; }
        set { GetShading()->type = value; }
    }
    public unsafe double ShadingLightX
    {
        get { return GetShading()->lightX; }
        set { GetShading()->lightX = value; }
    }
    public unsafe double ShadingLightY
    {
        get { return GetShading()->lightY; }
        set { GetShading()->lightY = value; }
    }
    public unsafe double ShadingLightZ
    {
        get { return GetShading()->lightZ; }
        set { GetShading()->lightZ = value; }
    }
    public unsafe double ShadingEnvRate
    {
        get { return GetShading()->envRate; }
        set { GetShading()->envRate = value; }
    }
    public unsafe double ShadingGamma
    {
        get { return GetShading()->gamma; }
        set { GetShading()->gamma = value; }
    }

    /// <summary>
    /// InitShading, allocated on first use
    /// </summary>
    public unsafe HologramFieldLib.Shading* GetShading()
    {
        // The block is allocated at most once per instance and then reused by every Shading
        // property.
        if (InitShading == null)
        {
            // The requested size is sizeof the Shading struct, and the result is stored in
            // InitShading so later calls return the same pointer.
            InitShading = (HologramFieldLib.Shading*)Module1.NewBlock((ulong)sizeof(HologramFieldLib.Shading));
        }
        return InitShading;
    }

    /// <summary>
    /// 既定値を設定する
    /// </summary>
    public void SetDefault()
    {
        PreviewImageWidth = 512;
        PreviewImageHeight = 512;
        // Both colors are fully opaque, with alpha 255.
        ColorHoloFrame = Color.FromArgb(255, Color.White);
        ColorBG = Color.FromArgb(255, Color.Black);
        CameraPositionX = 0.0f;
        CameraPositionY = 0.0f;
        CameraPositionZ = 0.01f;
        CameraLookAtX = 0.0f;
        CameraLookAtY = 0.0f;
        CameraLookAtZ = 0.0f;
        SingleThreadPolygonNumber = 1000;
        DiffuserSize = 1.0;
        PolygonDiffractionRatio = 1.0;
        PolygonCullingRate = 0.5;
        HologramNx = 4096;
        HologramNy = 4096;
        HologramPx = 1000.0;
        HologramPy = 1000.0;
        HologramWaveLength = 632.8;
        HologramSegMx = 2;
        HologramSegMy = 2;
        UseSwitchBack = false;
        UseCommonShading = false;
        // The shading setters run last, and the first of them allocates the shading block.
        ShadingType = 0;
        ShadingLightX = 1.0;
        ShadingLightY = -1.0;
        ShadingLightZ = -1.0;
        ShadingEnvRate = 0.5;
        ShadingGamma = 0.5;
    }

    /// <summary>
    /// Saveと同じ形式のXmlDocumentを返す
    /// </summary>
    public XmlDocument GetXmlDocument()
    {
        XmlDocument doc = null;
        MemoryStream ms = null;
        XmlSerializer xml = null;
        doc = new XmlDocument();
        ms = new MemoryStream();
        // The serializer is built for the runtime type, so the XML matches what Save writes.
        xml = new System.Xml.Serialization.XmlSerializer(GetType());
        xml.Serialize(ms, this);
        // Serialize leaves the stream at its end, so it must be rewound or Load would find no
        // content.
        ms.Position = 0;
        doc.Load(ms);
        return doc;
    }

    //XML保存
    public void Save(string FilePath)
    {
        FileStream fs = null;
        XmlSerializer xml = null;
        fs = null;
        xml = new System.Xml.Serialization.XmlSerializer(GetType());
        //ファイルを書き込みアクセスで開く
        fs = new FileStream(FilePath, System.IO.FileMode.Create);
        try
        {
            //XMLに書き込む
            xml.Serialize(fs, this);
        }
        finally
        {
            // The stream is closed even when Serialize throws.
            fs.Close();
        }
    }

    //XML読み込み
    public SettingData Load(string FilePath)
    {
        FileStream fs = null;
        SettingData data = null;
        XmlSerializer xml = null;
        fs = null;
        data = null;
        // Load does not change this instance; it returns a separate object read from the file, and
        // the caller must use that result.
        xml = new System.Xml.Serialization.XmlSerializer(GetType());
        // FileMode.Open throws FileNotFoundException when the path does not exist; after a
        // Deserialize failure the file is closed as in Save.
        fs = new FileStream(FilePath, System.IO.FileMode.Open);
        try
        {
            data = xml.Deserialize(fs) as SettingData;
        }
        finally
        {
            fs.Close();
        }
        return data;
    }

}
