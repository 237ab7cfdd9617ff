namespace WaveFieldLib
{
    internal struct Vector { public double x, y, z; }

    /// <summary>
    /// 3 x 3 matrix, row-major: m0 m1 m2 is the first row.
    /// </summary>
    internal struct RMatrix { public double m0, m1, m2, m3, m4, m5, m6, m7, m8; }

    /// <summary>
    /// vector of Vector: first, last, end of storage.
    /// </summary>
    internal unsafe struct PointArray { public Vector* first, last, end; }

    internal struct StopWatch { public long start, elapsed; }

    internal struct TexMap { public double u, v; }
}
