namespace PolygonSourceLib
{
    internal struct Polygon { public WaveFieldLib.PointArray points; }
    internal struct LineSegment { public WaveFieldLib.PointArray points; }
    internal struct IndexedFaceSet { public WaveFieldLib.PointArray points; }
    internal struct GroupEntry { public std.PaddedRecordG polygons; }
    internal struct GroupMeta { public std.PaddedRecordJ segments; }
    internal struct PolygonInfo { public std.PaddedRecordD faceSets; }
}
