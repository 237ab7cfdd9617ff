/*
 * Each polygon, line-segment and face-set element is one PointArray, which lets Module1 cast
 * element pointers to PointArray* and copy, free and compare them alike.
 */
namespace PolygonSourceLib
{
    internal struct Polygon { public WaveFieldLib.PointArray points; }
    internal struct LineSegment { public WaveFieldLib.PointArray points; }
    internal struct IndexedFaceSet { public WaveFieldLib.PointArray points; }
    internal struct GroupEntry { public std.PolygonVector polygons; }
    internal struct GroupMeta { public std.LineSegmentVector segments; }
    internal struct PolygonInfo { public std.FaceSetVector faceSets; }
}
