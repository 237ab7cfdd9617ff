/*
 * Holds the reference wave's type, wavelength, angles in degrees and position as plain values,
 * with no checks on any of them. Hologram owns one instance, fills it through SetRefWave or its
 * XML loader, and writes every value out in GetXmlDocument.
 */
using System;

/// <summary>
/// 参照光データを管理するクラス
/// </summary>
public class RefWave
{
    //フィールド
    //参照光の進むタイプ
    private int type;
    //参照光の波長
    private double wavelength;
    //参照光角度
    private double degx, degy;
    //参照光位置
    private double pox, poy, poz;

    //コンストラクタ
    public RefWave(int type, double wavelength, double degx, double degy, double positionx, double positiony, double positionz)
    {
        Type = type;
        WaveLength = wavelength;
        DegX = degx;
        DegY = degy;
        PositionX = positionx;
        PositionY = positiony;
        PositionZ = positionz;
    }
    public RefWave()
    {
        // Every value starts at zero, including type 0, until Hologram overwrites it.
        Type = 0;
        WaveLength = 0.0;
        DegX = 0.0;
        DegY = 0.0;
        PositionX = 0.0;
        PositionY = 0.0;
        PositionZ = 0.0;
    }
    //プロパティ
    public int Type
    {
        get { return type; }
        set { type = value; }
    }
    public double WaveLength
    {
        get { return wavelength; }
        set { wavelength = value; }
    }
    public double DegX
    {
        get { return degx; }
        set { degx = value; }
    }
    public double DegY
    {
        get { return degy; }
        set { degy = value; }
    }
    public double PositionX
    {
        get { return pox; }
        set { pox = value; }
    }
    public double PositionY
    {
        get { return poy; }
        set { poy = value; }
    }
    public double PositionZ
    {
        get { return poz; }
        set { poz = value; }
    }
}
