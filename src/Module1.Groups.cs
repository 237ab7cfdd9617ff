/*
 * Reshapes, compares and measures three kinds of geometry groups in place by viewing each group
 * pointer as a list and applying a per-PointArray helper to every element in index order: polygon
 * groups through GetPolygonAt, polyline groups through GetLineSegmentAt, and face sets through
 * GetFaceSetAt. The scale, translate and matrix operations change the elements and return the same
 * group pointer, so calls can be chained. The Replace and Reset helpers run a centering step
 * before translating. Bounds queries fold per-element minima or maxima starting from element 0,
 * and equality stops at the first index that differs. The rest of the file holds thin allocator
 * and buffer helpers that forward to release, delete or allocate routines, plus assignment helpers
 * that return self unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using HologramFieldLib;
using PolygonSourceLib;
using std;
using WaveFieldLib;

internal partial class Module1
{
    /// <summary>
    /// Compares the two groups element by element, casting each polygon to PointArray and
    /// delegating to PointArraysEqual. The loop runs to self's count and indexes rhs with the same
    /// i, so rhs needs at least that many polygons. Example: with three polygons that all match,
    /// the loop ends when i reaches 3 and result stays true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PolygonsEqual(GroupEntry* self, GroupEntry* rhs)
    {
        bool result = true;
        int i = 0;
        while (i < GetPolygonCountChecked(self))
        {
            // The first index where the point arrays differ stops the scan and decides the result.
            // Later entries are never compared.
            if (!PointArraysEqual((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i), (PointArray*)GetPolygonAt((PolygonVector*)rhs, (ulong)i)))
            {
                result = false;
                break;
            }
            i++;
        }
        return result;
    }
    /// <summary>
    /// Negates PolygonsEqual, so it uses the same index-by-index comparison and has the same
    /// requirement on rhs.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PolygonsNotEqual(GroupEntry* self, GroupEntry* rhs)
    {
        return !PolygonsEqual(self, rhs);
    }
    /// <summary>
    /// Applies matrix to each polygon in place through TransformPointArray, walking indices 0 to
    /// count-1. It returns the same pointer it was given, so the call can be chained.
    /// </summary>
    internal static unsafe GroupEntry* TransformPolygon(GroupEntry* self, RMatrix* matrix)
    {
        int i = 0;
        // GetPolygonCountChecked is called on every pass rather than cached, so the loop follows
        // the group's current size.
        while (i < GetPolygonCountChecked(self))
        {
            TransformPointArray((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i), matrix);
            i++;
        }
        return self;
    }
    /// <summary>
    /// Order matters here: CenterPolygon runs first, and the group is then moved by the offset from
    /// whatever state CenterPolygon leaves. Swapping the calls would apply the offset before that step.
    /// </summary>
    internal static unsafe void ResetAndTranslate(GroupEntry* self, Vector* offset)
    {
        // Both steps change self in place and nothing is returned, so callers read the result back
        // from self.
        CenterPolygon(self);
        TranslatePolygon(self, offset);
    }
    /// <summary>
    /// Builds the upper corner of the group's axis-aligned bounds by tracking x, y and z
    /// separately. Each axis is seeded from polygon 0 and raised whenever a later polygon's maximum
    /// on that axis is larger. Because the axes are independent, the corner need not be a point of
    /// any polygon: maxima (1, 9, 0) and (4, 2, 0) give (4, 9, 0). Polygon 0 is read
    /// unconditionally, so the group must hold at least one polygon, which IsPolygonListEmpty can
    /// test.
    /// </summary>
    internal static unsafe Vector* GetPolygonMaxCorner(GroupEntry* self, Vector* corner)
    {
        int i;
        double z;
        double y;
        double x = GetPointArrayMaxX((PointArray*)GetPolygonAt((PolygonVector*)self, 0UL));
        y = GetPointArrayMaxY((PointArray*)GetPolygonAt((PolygonVector*)self, 0UL));
        z = GetPointArrayMaxZ((PointArray*)GetPolygonAt((PolygonVector*)self, 0UL));
        i = 1;
        // Starting at 1 skips polygon 0, whose values already seed x, y and z.
        while (i < GetPolygonCountChecked(self))
        {
            // Strict less-than keeps the earlier value on ties. The getter is called a second time
            // to fetch the new value, so it must give the same answer for an unchanged array.
            if (x < GetPointArrayMaxX((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i)))
            {
                x = GetPointArrayMaxX((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i));
            }
            if (y < GetPointArrayMaxY((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i)))
            {
                y = GetPointArrayMaxY((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i));
            }
            if (z < GetPointArrayMaxZ((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i)))
            {
                z = GetPointArrayMaxZ((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i));
            }
            i++;
        }
        InitVector(corner, x, y, z);
        return corner;
    }
    /// <summary>
    /// Mirror of GetPolygonMaxCorner, with each axis lowered instead of raised: minima (3, -1, 2)
    /// and (0, 5, 2) give (0, -1, 2). The same non-empty requirement applies, since polygon 0 seeds
    /// all three axes before the loop.
    /// </summary>
    internal static unsafe Vector* GetPolygonMinCorner(GroupEntry* self, Vector* corner)
    {
        int i;
        double z;
        double y;
        double x = GetPointArrayMinX((PointArray*)GetPolygonAt((PolygonVector*)self, 0UL));
        y = GetPointArrayMinY((PointArray*)GetPolygonAt((PolygonVector*)self, 0UL));
        z = GetPointArrayMinZ((PointArray*)GetPolygonAt((PolygonVector*)self, 0UL));
        i = 1;
        while (i < GetPolygonCountChecked(self))
        {
            if (x > GetPointArrayMinX((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i)))
            {
                x = GetPointArrayMinX((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i));
            }
            if (y > GetPointArrayMinY((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i)))
            {
                y = GetPointArrayMinY((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i));
            }
            if (z > GetPointArrayMinZ((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i)))
            {
                z = GetPointArrayMinZ((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i));
            }
            i++;
        }
        // InitVector writes the three folded values into the storage the caller passed in, and the
        // same pointer is handed back.
        InitVector(corner, x, y, z);
        return corner;
    }
    /// <summary>
    /// Single-axis form of the corner fold: it seeds from polygon 0's maximum X and keeps the
    /// larger value at each later index. Example: per-polygon maxima 2, 5, 3 leave value at 2, then
    /// 5 at i = 1, and it stays 5 at i = 2.
    /// </summary>
    internal static unsafe double GetPolygonMaxX(GroupEntry* self)
    {
        int i;
        double value = GetPointArrayMaxX((PointArray*)GetPolygonAt((PolygonVector*)self, 0UL));
        i = 1;
        while (i < GetPolygonCountChecked(self))
        {
            if (value < GetPointArrayMaxX((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i)))
            {
                value = GetPointArrayMaxX((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Lowest X over all polygons, seeded from polygon 0 and replaced only when a later polygon's
    /// minimum is strictly smaller, with the loop bounded by GetPolygonCount. Per-polygon minima 4,
    /// -2, -2 return -2, taken at i = 1 and kept on the tie at i = 2.
    /// </summary>
    internal static unsafe double GetPolygonMinX(GroupEntry* self)
    {
        int i;
        double value = GetPointArrayMinX((PointArray*)GetPolygonAt((PolygonVector*)self, 0UL));
        i = 1;
        while (i < GetPolygonCount(self))
        {
            if (value > GetPointArrayMinX((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i)))
            {
                value = GetPointArrayMinX((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Same fold as GetPolygonMaxX on the Y axis. A single polygon returns its own maximum Y
    /// without entering the loop.
    /// </summary>
    internal static unsafe double GetPolygonMaxY(GroupEntry* self)
    {
        int i;
        double value = GetPointArrayMaxY((PointArray*)GetPolygonAt((PolygonVector*)self, 0UL));
        i = 1;
        while (i < GetPolygonCountChecked(self))
        {
            if (value < GetPointArrayMaxY((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i)))
            {
                value = GetPointArrayMaxY((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Lowest Y across polygons, using the same seeding from polygon 0 and the same strict
    /// comparison as GetPolygonMinX.
    /// </summary>
    internal static unsafe double GetPolygonMinY(GroupEntry* self)
    {
        int i;
        double value = GetPointArrayMinY((PointArray*)GetPolygonAt((PolygonVector*)self, 0UL));
        i = 1;
        while (i < GetPolygonCount(self))
        {
            if (value > GetPointArrayMinY((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i)))
            {
                value = GetPointArrayMinY((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Largest Z across polygons. Like every bounds query in this file, it needs a non-empty group,
    /// because index 0 is read before any count is checked.
    /// </summary>
    internal static unsafe double GetPolygonMaxZ(GroupEntry* self)
    {
        int i;
        double value = GetPointArrayMaxZ((PointArray*)GetPolygonAt((PolygonVector*)self, 0UL));
        i = 1;
        while (i < GetPolygonCountChecked(self))
        {
            if (value < GetPointArrayMaxZ((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i)))
            {
                value = GetPointArrayMaxZ((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Lowest Z across polygons, folded the same way as the X and Y minima.
    /// </summary>
    internal static unsafe double GetPolygonMinZ(GroupEntry* self)
    {
        int i;
        double value = GetPointArrayMinZ((PointArray*)GetPolygonAt((PolygonVector*)self, 0UL));
        i = 1;
        while (i < GetPolygonCount(self))
        {
            if (value > GetPointArrayMinZ((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i)))
            {
                value = GetPointArrayMinZ((PointArray*)GetPolygonAt((PolygonVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Treats the GroupMeta storage as a LineSegmentVector. Every polyline helper below reads self
    /// through that same view.
    /// </summary>
    internal static unsafe GroupMeta* InitPolyline(GroupMeta* self)
    {
        // Passing 0 to InitLineSegmentList sets up an empty polyline group; the overload below copies
        // from source instead.
        InitLineSegmentList((LineSegmentVector*)self, 0UL);
        return self;
    }
    /// <summary>
    /// Initializes self from source through the two-pointer InitLineSegmentList overload and
    /// returns self for chaining.
    /// </summary>
    [SpecialName]
    internal static unsafe GroupMeta* CopyPolyline(GroupMeta* self, GroupMeta* source)
    {
        InitLineSegmentList((LineSegmentVector*)self, (LineSegmentVector*)source);
        return self;
    }
    /// <summary>
    /// PolylineCount and PolylinePointCount both return the same GetLineSegmentListSize value narrowed
    /// to int. A count above int.MaxValue would wrap to a negative number and make the loops that use
    /// it run zero times.
    /// </summary>
    internal static unsafe int PolylineCount(GroupMeta* self)
    {
        return (int)GetLineSegmentListSize((LineSegmentVector*)self);
    }
    internal static unsafe int PolylinePointCount(GroupMeta* self)
    {
        return (int)GetLineSegmentListSize((LineSegmentVector*)self);
    }
    /// <summary>
    /// Forwards segment to PushLineSegment, which works on self viewed as a LineSegmentVector;
    /// nothing is returned.
    /// </summary>
    internal static unsafe void AddSegment(GroupMeta* self, LineSegment* segment)
    {
        PushLineSegment((LineSegmentVector*)self, segment);
    }
    /// <summary>
    /// Forwards self, viewed as a LineSegmentVector, to ClearLineSegmentList.
    /// </summary>
    internal static unsafe void FreePolyline(GroupMeta* self)
    {
        ClearLineSegmentList((LineSegmentVector*)self);
    }
    /// <summary>
    /// Scales every point array in place with rhs through ScalePointArray and returns self. The count
    /// is re-read on each pass, so the loop body must not change the group's size.
    /// </summary>
    internal static unsafe GroupMeta* ScalePolyline(GroupMeta* self, Vector* rhs)
    {
        int i = 0;
        while (i < PolylinePointCount(self))
        {
            // Each line segment is reinterpreted as a PointArray so that the shared point-array
            // helpers can work on it.
            ScalePointArray((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i), rhs);
            i++;
        }
        return self;
    }
    /// <summary>
    /// Adds rhs to every element through TranslatePointArray, index by index, and returns self.
    /// ReplacePolylineOffset calls this after CenterPolyline.
    /// </summary>
    internal static unsafe GroupMeta* TranslatePolyline(GroupMeta* self, Vector* rhs)
    {
        int i = 0;
        while (i < PolylinePointCount(self))
        {
            TranslatePointArray((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i), rhs);
            i++;
        }
        return self;
    }
    /// <summary>
    /// Applies mat to each element with MultiplyPointArray. ApplyPolylineMatrix walks the same
    /// elements but calls TransformPointArray, so choose the one whose point-array helper matches
    /// the operation you need.
    /// </summary>
    internal static unsafe GroupMeta* TransformPolyline(GroupMeta* self, RMatrix* mat)
    {
        int i = 0;
        while (i < PolylinePointCount(self))
        {
            MultiplyPointArray((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i), mat);
            i++;
        }
        return self;
    }
    /// <summary>
    /// Compares the two polyline groups pairwise with LineSegmentsEqual, passing the elements as
    /// GetLineSegmentAt returns them rather than as PointArray. The loop length comes from self, so
    /// rhs must hold at least as many elements. Two groups whose segments match at indices 0 and 1,
    /// with two elements each, return true once i reaches 2.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PolylinesEqual(GroupMeta* self, GroupMeta* rhs)
    {
        bool result = true;
        int i = 0;
        while (i < PolylinePointCount(self))
        {
            // The elements of self and of rhs are indexed by the same i.
            if (!LineSegmentsEqual(GetLineSegmentAt((LineSegmentVector*)self, (ulong)i), GetLineSegmentAt((LineSegmentVector*)rhs, (ulong)i)))
            {
                result = false;
                break;
            }
            i++;
        }
        return result;
    }
    /// <summary>
    /// Logical negation of PolylinesEqual.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PolylinesNotEqual(GroupMeta* self, GroupMeta* rhs)
    {
        return !PolylinesEqual(self, rhs);
    }
    /// <summary>
    /// Matrix pass through TransformPointArray on every element. It returns self, so it can be
    /// chained with the scale and translate helpers.
    /// </summary>
    internal static unsafe GroupMeta* ApplyPolylineMatrix(GroupMeta* self, RMatrix* matrix)
    {
        int i = 0;
        while (i < PolylinePointCount(self))
        {
            TransformPointArray((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i), matrix);
            i++;
        }
        return self;
    }
    /// <summary>
    /// CenterPolygon's counterpart for polylines is CenterPolyline, and it runs before the
    /// translation, so the offset lands on the state CenterPolyline leaves rather than adding to the
    /// earlier position.
    /// </summary>
    internal static unsafe void ReplacePolylineOffset(GroupMeta* self, Vector* offset)
    {
        CenterPolyline(self);
        TranslatePolyline(self, offset);
    }
    /// <summary>
    /// Seeded from element 0 through GetLineSegmentAt, so the polyline group must not be empty.
    /// </summary>
    internal static unsafe Vector* GetPolylineMaxCorner(GroupMeta* self, Vector* corner)
    {
        int i;
        double z;
        double y;
        double x = GetPointArrayMaxX((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, 0UL));
        y = GetPointArrayMaxY((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, 0UL));
        z = GetPointArrayMaxZ((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, 0UL));
        i = 1;
        while (i < PolylinePointCount(self))
        {
            if (x < GetPointArrayMaxX((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i)))
            {
                x = GetPointArrayMaxX((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i));
            }
            if (y < GetPointArrayMaxY((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i)))
            {
                y = GetPointArrayMaxY((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i));
            }
            if (z < GetPointArrayMaxZ((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i)))
            {
                z = GetPointArrayMaxZ((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i));
            }
            i++;
        }
        InitVector(corner, x, y, z);
        return corner;
    }
    /// <summary>
    /// Lower-corner counterpart of GetPolylineMaxCorner: each axis drops to the smallest
    /// per-element minimum, so two elements with minima (2, 0, 7) and (5, -3, 1) give (2, -3, 1).
    /// Element 0 is read before the loop, so the group must not be empty.
    /// </summary>
    internal static unsafe Vector* GetPolylineMinCorner(GroupMeta* self, Vector* corner)
    {
        int i;
        double z;
        double y;
        double x = GetPointArrayMinX((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, 0UL));
        y = GetPointArrayMinY((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, 0UL));
        z = GetPointArrayMinZ((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, 0UL));
        i = 1;
        while (i < PolylinePointCount(self))
        {
            if (x > GetPointArrayMinX((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i)))
            {
                x = GetPointArrayMinX((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i));
            }
            if (y > GetPointArrayMinY((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i)))
            {
                y = GetPointArrayMinY((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i));
            }
            if (z > GetPointArrayMinZ((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i)))
            {
                z = GetPointArrayMinZ((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i));
            }
            i++;
        }
        InitVector(corner, x, y, z);
        return corner;
    }
    /// <summary>
    /// Largest X over all polyline elements, seeded from element 0 and kept unless a later element
    /// is strictly larger.
    /// </summary>
    internal static unsafe double GetPolylineMaxX(GroupMeta* self)
    {
        int i;
        double value = GetPointArrayMaxX((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, 0UL));
        i = 1;
        while (i < PolylinePointCount(self))
        {
            if (value < GetPointArrayMaxX((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i)))
            {
                value = GetPointArrayMaxX((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Smallest X over the polyline elements, with the loop bounded by PolylineCount, which returns
    /// the same size as PolylinePointCount. Minima 1, 3, 0 return 0, which replaces the seed at i =
    /// 2.
    /// </summary>
    internal static unsafe double GetPolylineMinX(GroupMeta* self)
    {
        int i;
        double value = GetPointArrayMinX((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, 0UL));
        i = 1;
        while (i < PolylineCount(self))
        {
            if (value > GetPointArrayMinX((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i)))
            {
                value = GetPointArrayMinX((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Y-axis version of GetPolylineMaxX.
    /// </summary>
    internal static unsafe double GetPolylineMaxY(GroupMeta* self)
    {
        int i;
        double value = GetPointArrayMaxY((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, 0UL));
        i = 1;
        while (i < PolylinePointCount(self))
        {
            if (value < GetPointArrayMaxY((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i)))
            {
                value = GetPointArrayMaxY((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Y-axis version of GetPolylineMinX, also bounded by PolylineCount.
    /// </summary>
    internal static unsafe double GetPolylineMinY(GroupMeta* self)
    {
        int i;
        double value = GetPointArrayMinY((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, 0UL));
        i = 1;
        while (i < PolylineCount(self))
        {
            if (value > GetPointArrayMinY((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i)))
            {
                value = GetPointArrayMinY((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Z-axis maximum over the polyline elements. A single-element group returns element 0's value
    /// without looping.
    /// </summary>
    internal static unsafe double GetPolylineMaxZ(GroupMeta* self)
    {
        int i;
        double value = GetPointArrayMaxZ((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, 0UL));
        i = 1;
        while (i < PolylinePointCount(self))
        {
            if (value < GetPointArrayMaxZ((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i)))
            {
                value = GetPointArrayMaxZ((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Z-axis minimum over the polyline elements, using the same fold as the other minima.
    /// </summary>
    internal static unsafe double GetPolylineMinZ(GroupMeta* self)
    {
        int i;
        double value = GetPointArrayMinZ((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, 0UL));
        i = 1;
        while (i < PolylineCount(self))
        {
            if (value > GetPointArrayMinZ((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i)))
            {
                value = GetPointArrayMinZ((PointArray*)GetLineSegmentAt((LineSegmentVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// The face set helpers view PolygonInfo storage as a FaceSetVector, in the same way the
    /// polyline helpers view GroupMeta.
    /// </summary>
    internal static unsafe PolygonInfo* InitFaceSet(PolygonInfo* self)
    {
        // Passing 0 to InitFaceSetList sets up an empty face set; CopyFaceSet calls the overload that
        // copies from source.
        InitFaceSetList((FaceSetVector*)self, 0UL);
        return self;
    }
    /// <summary>
    /// Initializes self from source through the two-pointer InitFaceSetList overload, then returns
    /// self.
    /// </summary>
    [SpecialName]
    internal static unsafe PolygonInfo* CopyFaceSet(PolygonInfo* self, PolygonInfo* source)
    {
        InitFaceSetList((FaceSetVector*)self, (FaceSetVector*)source);
        return self;
    }
    /// <summary>
    /// FaceSetCount and FaceSetSize return the same GetFaceSetListSize value cast to int, so the same
    /// overflow rule as the polyline counts applies.
    /// </summary>
    internal static unsafe int FaceSetCount(PolygonInfo* self)
    {
        return (int)GetFaceSetListSize((FaceSetVector*)self);
    }
    internal static unsafe int FaceSetSize(PolygonInfo* self)
    {
        return (int)GetFaceSetListSize((FaceSetVector*)self);
    }
    /// <summary>
    /// Forwards faceSet to PushFaceSet on the FaceSetVector view of self.
    /// </summary>
    internal static unsafe void SetFaceSetData(PolygonInfo* self, IndexedFaceSet* faceSet)
    {
        PushFaceSet((FaceSetVector*)self, faceSet);
    }
    /// <summary>
    /// Forwards self, viewed as a FaceSetVector, to ClearFaceSetList.
    /// </summary>
    internal static unsafe void ClearFaceSetData(PolygonInfo* self)
    {
        ClearFaceSetList((FaceSetVector*)self);
    }
    /// <summary>
    /// Scales the points of every entry by rhs in place, casting each entry to PointArray. The
    /// count is re-read on every pass, and self is returned.
    /// </summary>
    internal static unsafe PolygonInfo* ScaleFaceSet(PolygonInfo* self, Vector* rhs)
    {
        int i = 0;
        while (i < FaceSetSize(self))
        {
            ScalePointArray((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i), rhs);
            i++;
        }
        return self;
    }
    /// <summary>
    /// Translates every entry by rhs. ReplaceFaceSetOffset calls this after CenterFaceSet.
    /// </summary>
    internal static unsafe PolygonInfo* TranslateFaceSet(PolygonInfo* self, Vector* rhs)
    {
        int i = 0;
        while (i < FaceSetSize(self))
        {
            TranslatePointArray((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i), rhs);
            i++;
        }
        return self;
    }
    /// <summary>
    /// Multiplies each entry by mat through MultiplyPointArray. ApplyFaceSetMatrix is the
    /// TransformPointArray variant.
    /// </summary>
    internal static unsafe PolygonInfo* TransformFaceSet(PolygonInfo* self, RMatrix* mat)
    {
        int i = 0;
        while (i < FaceSetSize(self))
        {
            MultiplyPointArray((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i), mat);
            i++;
        }
        return self;
    }
    /// <summary>
    /// Compares the face sets pairwise with PointArraysEqual and ends at the first mismatch. rhs is
    /// indexed with self's indices, so it needs at least as many entries as self. Example: two sets
    /// of two entries each, where entry 1 differs, return false at i = 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FaceSetsEqual(PolygonInfo* self, PolygonInfo* rhs)
    {
        bool result = true;
        int i = 0;
        while (i < FaceSetSize(self))
        {
            if (!PointArraysEqual((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i), (PointArray*)GetFaceSetAt((FaceSetVector*)rhs, (ulong)i)))
            {
                result = false;
                break;
            }
            i++;
        }
        return result;
    }
    /// <summary>
    /// Negation of FaceSetsEqual.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FaceSetsNotEqual(PolygonInfo* self, PolygonInfo* rhs)
    {
        return !FaceSetsEqual(self, rhs);
    }
    /// <summary>
    /// Applies matrix to every entry through TransformPointArray and returns self.
    /// </summary>
    internal static unsafe PolygonInfo* ApplyFaceSetMatrix(PolygonInfo* self, RMatrix* matrix)
    {
        int i = 0;
        while (i < FaceSetSize(self))
        {
            TransformPointArray((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i), matrix);
            i++;
        }
        return self;
    }
    /// <summary>
    /// CenterFaceSet runs first and the translation second, the same ordering rule as the polygon and
    /// polyline versions.
    /// </summary>
    internal static unsafe void ReplaceFaceSetOffset(PolygonInfo* self, Vector* offset)
    {
        CenterFaceSet(self);
        TranslateFaceSet(self, offset);
    }
    /// <summary>
    /// Seeded from element 0 through GetFaceSetAt, so the face set must hold at least one entry.
    /// IsFaceSetEmpty can be used to check this first.
    /// </summary>
    internal static unsafe Vector* GetFaceSetMaxCorner(PolygonInfo* self, Vector* corner)
    {
        int i;
        double z;
        double y;
        double x = GetPointArrayMaxX((PointArray*)GetFaceSetAt((FaceSetVector*)self, 0UL));
        y = GetPointArrayMaxY((PointArray*)GetFaceSetAt((FaceSetVector*)self, 0UL));
        z = GetPointArrayMaxZ((PointArray*)GetFaceSetAt((FaceSetVector*)self, 0UL));
        i = 1;
        while (i < FaceSetSize(self))
        {
            if (x < GetPointArrayMaxX((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i)))
            {
                x = GetPointArrayMaxX((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i));
            }
            if (y < GetPointArrayMaxY((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i)))
            {
                y = GetPointArrayMaxY((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i));
            }
            if (z < GetPointArrayMaxZ((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i)))
            {
                z = GetPointArrayMaxZ((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i));
            }
            i++;
        }
        InitVector(corner, x, y, z);
        return corner;
    }
    /// <summary>
    /// Lower corner of the face set's bounds, with each axis lowered independently from the values
    /// of entry 0: minima (0, 4, 4) and (1, 2, 6) give (0, 2, 4). It needs at least one entry,
    /// which IsFaceSetEmpty can check.
    /// </summary>
    internal static unsafe Vector* GetFaceSetMinCorner(PolygonInfo* self, Vector* corner)
    {
        int i;
        double z;
        double y;
        double x = GetPointArrayMinX((PointArray*)GetFaceSetAt((FaceSetVector*)self, 0UL));
        y = GetPointArrayMinY((PointArray*)GetFaceSetAt((FaceSetVector*)self, 0UL));
        z = GetPointArrayMinZ((PointArray*)GetFaceSetAt((FaceSetVector*)self, 0UL));
        i = 1;
        while (i < FaceSetSize(self))
        {
            if (x > GetPointArrayMinX((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i)))
            {
                x = GetPointArrayMinX((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i));
            }
            if (y > GetPointArrayMinY((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i)))
            {
                y = GetPointArrayMinY((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i));
            }
            if (z > GetPointArrayMinZ((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i)))
            {
                z = GetPointArrayMinZ((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i));
            }
            i++;
        }
        InitVector(corner, x, y, z);
        return corner;
    }
    /// <summary>
    /// Largest X across the face set entries, seeded from entry 0. Maxima 7, 7, 9 return 9, and the
    /// tie at i = 1 leaves value unchanged.
    /// </summary>
    internal static unsafe double GetFaceSetMaxX(PolygonInfo* self)
    {
        int i;
        double value = GetPointArrayMaxX((PointArray*)GetFaceSetAt((FaceSetVector*)self, 0UL));
        i = 1;
        while (i < FaceSetSize(self))
        {
            if (value < GetPointArrayMaxX((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i)))
            {
                value = GetPointArrayMaxX((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Smallest X across the entries, bounded by FaceSetCount, which reports the same size as
    /// FaceSetSize.
    /// </summary>
    internal static unsafe double GetFaceSetMinX(PolygonInfo* self)
    {
        int i;
        double value = GetPointArrayMinX((PointArray*)GetFaceSetAt((FaceSetVector*)self, 0UL));
        i = 1;
        while (i < FaceSetCount(self))
        {
            if (value > GetPointArrayMinX((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i)))
            {
                value = GetPointArrayMinX((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Largest Y across the entries, folded like GetFaceSetMaxX.
    /// </summary>
    internal static unsafe double GetFaceSetMaxY(PolygonInfo* self)
    {
        int i;
        double value = GetPointArrayMaxY((PointArray*)GetFaceSetAt((FaceSetVector*)self, 0UL));
        i = 1;
        while (i < FaceSetSize(self))
        {
            if (value < GetPointArrayMaxY((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i)))
            {
                value = GetPointArrayMaxY((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Smallest Y across the entries. A set with one entry returns that entry's minimum Y directly.
    /// </summary>
    internal static unsafe double GetFaceSetMinY(PolygonInfo* self)
    {
        int i;
        double value = GetPointArrayMinY((PointArray*)GetFaceSetAt((FaceSetVector*)self, 0UL));
        i = 1;
        while (i < FaceSetCount(self))
        {
            if (value > GetPointArrayMinY((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i)))
            {
                value = GetPointArrayMinY((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Largest Z across the entries, with the same seed and strict comparison as the other maxima.
    /// </summary>
    internal static unsafe double GetFaceSetMaxZ(PolygonInfo* self)
    {
        int i;
        double value = GetPointArrayMaxZ((PointArray*)GetFaceSetAt((FaceSetVector*)self, 0UL));
        i = 1;
        while (i < FaceSetSize(self))
        {
            if (value < GetPointArrayMaxZ((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i)))
            {
                value = GetPointArrayMaxZ((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Smallest Z across the entries, seeded from entry 0 like every other bounds query here.
    /// </summary>
    internal static unsafe double GetFaceSetMinZ(PolygonInfo* self)
    {
        int i;
        double value = GetPointArrayMinZ((PointArray*)GetFaceSetAt((FaceSetVector*)self, 0UL));
        i = 1;
        while (i < FaceSetCount(self))
        {
            if (value > GetPointArrayMinZ((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i)))
            {
                value = GetPointArrayMinZ((PointArray*)GetFaceSetAt((FaceSetVector*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Casts self to its base type and forwards it to ReleaseSegmentBufferBase. The four wrappers
    /// that follow use the same pattern for the index, vertex, normal and texture buffers.
    /// </summary>
    internal static unsafe void ReleaseSegmentBuffer(SegmentBuffer* self)
    {
        ReleaseSegmentBufferBase((SegmentBufferBase*)self);
    }
    internal static unsafe void ReleaseIndexBuffer(IndexBuffer* self)
    {
        ReleaseIndexBufferBase((IndexBufferBase*)self);
    }
    internal static unsafe void ReleaseVertexBuffer(VertexBuffer* self)
    {
        ReleaseVertexBufferBase((VertexBufferBase*)self);
    }
    internal static unsafe void ReleaseNormalBuffer(NormalBuffer* self)
    {
        ReleaseNormalBufferBase((NormalBufferBase*)self);
    }
    internal static unsafe void ReleaseTextureBuffer(TextureBuffer* self)
    {
        ReleaseTextureBufferBase((TextureBufferBase*)self);
    }
    /// <summary>
    /// Reads nothing from other and returns self unchanged, so assigning one VectorAllocator to
    /// another affects neither of them. The other Assign helpers below behave the same way.
    /// </summary>
    [SpecialName]
    internal static unsafe VectorAllocator* AssignVectorAllocator(VectorAllocator* self, VectorAllocator* other)
    {
        return self;
    }
    /// <summary>
    /// Frees a block from AllocateVectors by passing _Ptr to delete. self and count are not used,
    /// so the count passed here has no effect.
    /// </summary>
    internal static unsafe void FreeVectorBuffer(VectorAllocator* self, Vector* _Ptr, ulong count)
    {
        delete(_Ptr);
    }
    [SpecialName]
    internal static unsafe TexMapAllocator* AssignTexMapAllocator(TexMapAllocator* self, TexMapAllocator* other)
    {
        return self;
    }
    [SpecialName]
    internal static unsafe NativeThunk4* AssignIbBuffer(NativeThunk4* self, NativeThunk4* other)
    {
        return self;
    }
    [SpecialName]
    internal static unsafe NativeThunk5* AssignIhBuffer(NativeThunk5* self, NativeThunk5* other)
    {
        return self;
    }
    [SpecialName]
    internal static unsafe TextureImageAllocator* AssignTextureImageAllocator(TextureImageAllocator* self, TextureImageAllocator* other)
    {
        return self;
    }
    [SpecialName]
    internal static unsafe SceneComponentAllocator* AssignSceneComponentAllocator(SceneComponentAllocator* self, SceneComponentAllocator* other)
    {
        return self;
    }
    /// <summary>
    /// Frees the array of SceneComponent pointers with delete, and self and count go unused. This
    /// method touches only _Ptr itself, not the objects its entries point to.
    /// </summary>
    internal static unsafe void FreeSceneComponentBuffer(SceneComponentAllocator* self, SceneComponent** _Ptr, ulong count)
    {
        delete(_Ptr);
    }
    [SpecialName]
    internal static unsafe MaterialComponentAllocator* AssignMaterialComponentAllocator(MaterialComponentAllocator* self, MaterialComponentAllocator* other)
    {
        return self;
    }
    /// <summary>
    /// Same pattern as FreeSceneComponentBuffer, for arrays of MaterialComponent pointers.
    /// </summary>
    internal static unsafe void FreeMaterialComponentBuffer(MaterialComponentAllocator* self, MaterialComponent** _Ptr, ulong count)
    {
        delete(_Ptr);
    }
    /// <summary>
    /// Casts self to jz* and forwards it to ReleaseJoBufferBase. The two methods after it follow
    /// the same cast-and-forward pattern.
    /// </summary>
    internal static unsafe void ReleaseJoBuffer(jo* self)
    {
        ReleaseJoBufferBase((jz*)self);
    }
    internal static unsafe void ReleaseJsBuffer(js* self)
    {
        ReleaseJsBufferBase((ka*)self);
    }
    internal static unsafe void ReleaseJwBuffer(jw* self)
    {
        ReleaseJwBufferBase((kb*)self);
    }
    /// <summary>
    /// Passes the requested count straight to AllocateVectorArray with 0 as its second argument; the
    /// result should be released through FreeVectorBuffer.
    /// </summary>
    internal static unsafe Vector* AllocateVectors(VectorAllocator* self, ulong _Count)
    {
        return AllocateVectorArray(_Count, 0L);
    }
    /// <summary>
    /// Releases a TexMap block with delete and ignores self and count. Pair it with
    /// AllocateTexMaps.
    /// </summary>
    internal static unsafe void FreeTexMapBuffer(TexMapAllocator* self, TexMap* _Ptr, ulong count)
    {
        delete(_Ptr);
    }
    /// <summary>
    /// Forwards _Count to AllocateTexMapArray with 0 as the second argument, mirroring
    /// AllocateVectors. self is not read.
    /// </summary>
    internal static unsafe TexMap* AllocateTexMaps(TexMapAllocator* self, ulong _Count)
    {
        return AllocateTexMapArray(_Count, 0L);
    }
    /// <summary>
    /// True only when GetFaceSetListSize reports zero entries. Check it before the face set bounds
    /// queries, which read entry 0 unconditionally. It takes a FaceSetVector*, so callers holding a
    /// PolygonInfo* cast it the way the face set helpers do.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFaceSetEmpty(FaceSetVector* self)
    {
        return GetFaceSetListSize(self) == 0UL;
    }
    /// <summary>
    /// Returns self without touching it, so calling it leaves the buffer's contents as they were.
    /// </summary>
    internal static unsafe NativeThunk9* ClearJlBuffer(NativeThunk9* self)
    {
        return self;
    }
    [SpecialName]
    internal static unsafe NativeThunk9* AssignJlBuffer(NativeThunk9* self, NativeThunk9* other)
    {
        return self;
    }
    /// <summary>
    /// True only when GetPolygonListSize is zero. The polygon bounds queries need this to be false,
    /// since they read polygon 0 first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPolygonListEmpty(PolygonVector* self)
    {
        return GetPolygonListSize(self) == 0UL;
    }
    /// <summary>
    /// Like ClearJlBuffer, it returns self with no change.
    /// </summary>
    internal static unsafe NativeThunk10* ClearJpBuffer(NativeThunk10* self)
    {
        return self;
    }
    [SpecialName]
    internal static unsafe NativeThunk10* AssignJpBuffer(NativeThunk10* self, NativeThunk10* other)
    {
        return self;
    }
}
