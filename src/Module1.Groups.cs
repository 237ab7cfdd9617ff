using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using HologramFieldLib;
using PolygonSourceLib;
using std;
using WaveFieldLib;

internal partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PolygonsEqual(GroupEntry* self, GroupEntry* rhs)
    {
        bool result = true;
        int i = 0;
        while (i < GetPolygonCountChecked(self))
        {
            // The first index where the point arrays differ stops the scan and decides the result.
            // Later entries are never compared.
            if (!PointArraysEqual((PointArray*)dgs((PaddedRecordG*)self, (ulong)i), (PointArray*)bvd((PaddedRecordG*)rhs, (ulong)i)))
            {
                result = false;
                break;
            }
            i++;
        }
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PolygonsNotEqual(GroupEntry* self, GroupEntry* rhs)
    {
        int num;
        if (!PolygonsEqual(self, rhs))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    /// <summary>
    /// Applies the matrix to every polygon in place and returns self, so calls can be chained. An
    /// empty group is returned untouched.
    /// </summary>
    internal static unsafe GroupEntry* TransformPolygon(GroupEntry* self, RMatrix* matrix)
    {
        int i = 0;
        while (i < GetPolygonCountChecked(self))
        {
            TransformPointArray((PointArray*)dgs((PaddedRecordG*)self, (ulong)i), matrix);
            i++;
        }
        return self;
    }
    /// <summary>
    /// Order matters here: bqn runs first, and the group is then moved by the offset from whatever
    /// state bqn leaves. Swapping the calls would apply the offset before that step.
    /// </summary>
    internal static unsafe void ResetAndTranslate(GroupEntry* self, Vector* offset)
    {
        bqn(self);
        SubtractVectorFromPoints(self, offset);
    }
    /// <summary>
    /// Builds the upper bounding corner of the group by taking, per component, the largest value
    /// over all polygons, then writes it into the caller's corner and returns that same pointer.
    /// </summary>
    internal static unsafe Vector* GetPolygonMaxCorner(GroupEntry* self, Vector* corner)
    {
        int i;
        double z;
        double y;
        // The group must hold at least one polygon, because element 0 is read before the count is
        // checked; an empty group gives no starting value.
        double x = GetPointArrayMaxX((PointArray*)bve((PaddedRecordG*)self, 0UL));
        y = GetPointArrayMaxZ((PointArray*)bve((PaddedRecordG*)self, 0UL));
        z = GetPointArrayCenterY((PointArray*)bve((PaddedRecordG*)self, 0UL));
        i = 1;
        // The loop starts at 1 because element 0 already seeded x, y and z. The count is read
        // again on every pass, so it is not cached.
        while (i < GetPolygonCountChecked(self))
        {
            if (x < GetPointArrayMaxX((PointArray*)bve((PaddedRecordG*)self, (ulong)i)))
            {
                x = GetPointArrayMaxX((PointArray*)bve((PaddedRecordG*)self, (ulong)i));
            }
            if (y < GetPointArrayMaxZ((PointArray*)bve((PaddedRecordG*)self, (ulong)i)))
            {
                y = GetPointArrayMaxZ((PointArray*)bve((PaddedRecordG*)self, (ulong)i));
            }
            if (z < GetPointArrayCenterY((PointArray*)bve((PaddedRecordG*)self, (ulong)i)))
            {
                z = GetPointArrayCenterY((PointArray*)bve((PaddedRecordG*)self, (ulong)i));
            }
            i++;
        }
        // Only the caller's vector is written, and the polygons are left unchanged. For example,
        // maxima of (1,5,2) and (3,4,2) give a corner of (3,5,2).
        cjt(corner, x, y, z);
        return corner;
    }
    /// <summary>
    /// Lower bounding corner: the same scan as the max corner, keeping the smallest value per
    /// component. It has the same rule of at least one polygon.
    /// </summary>
    internal static unsafe Vector* GetPolygonMinCorner(GroupEntry* self, Vector* corner)
    {
        int i;
        double z;
        double y;
        // Seeded from element 0, so an empty group leaves nothing valid to compare against.
        double x = GetPointArrayMaxY((PointArray*)bve((PaddedRecordG*)self, 0UL));
        y = GetPointArrayCenterX((PointArray*)bve((PaddedRecordG*)self, 0UL));
        z = GetPointArrayCenterZ((PointArray*)bve((PaddedRecordG*)self, 0UL));
        i = 1;
        while (i < GetPolygonCountChecked(self))
        {
            if (x > GetPointArrayMaxY((PointArray*)bve((PaddedRecordG*)self, (ulong)i)))
            {
                x = GetPointArrayMaxY((PointArray*)bve((PaddedRecordG*)self, (ulong)i));
            }
            if (y > GetPointArrayCenterX((PointArray*)bve((PaddedRecordG*)self, (ulong)i)))
            {
                y = GetPointArrayCenterX((PointArray*)bve((PaddedRecordG*)self, (ulong)i));
            }
            if (z > GetPointArrayCenterZ((PointArray*)bve((PaddedRecordG*)self, (ulong)i)))
            {
                z = GetPointArrayCenterZ((PointArray*)bve((PaddedRecordG*)self, (ulong)i));
            }
            i++;
        }
        cjt(corner, x, y, z);
        return corner;
    }
    /// <summary>
    /// Returns one extreme of the group as a single double. It reads element 0 first, so the group
    /// must not be empty.
    /// </summary>
    internal static unsafe double GetPolygonMaxY(GroupEntry* self)
    {
        int i;
        double value = GetPointArrayMaxX((PointArray*)bve((PaddedRecordG*)self, 0UL));
        i = 1;
        while (i < GetPolygonCountChecked(self))
        {
            if (value < GetPointArrayMaxX((PointArray*)bve((PaddedRecordG*)self, (ulong)i)))
            {
                value = GetPointArrayMaxX((PointArray*)bve((PaddedRecordG*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// This scan is bounded by GetPolygonCount, while the max scans use GetPolygonCountChecked.
    /// </summary>
    internal static unsafe double GetPolygonMinY(GroupEntry* self)
    {
        int i;
        double value = GetPointArrayMaxY((PointArray*)bve((PaddedRecordG*)self, 0UL));
        i = 1;
        while (i < GetPolygonCount(self))
        {
            if (value > GetPointArrayMaxY((PointArray*)bve((PaddedRecordG*)self, (ulong)i)))
            {
                value = GetPointArrayMaxY((PointArray*)bve((PaddedRecordG*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe double GetPolygonMaxX(GroupEntry* self)
    {
        int i;
        double value = GetPointArrayMaxZ((PointArray*)bve((PaddedRecordG*)self, 0UL));
        i = 1;
        while (i < GetPolygonCountChecked(self))
        {
            if (value < GetPointArrayMaxZ((PointArray*)bve((PaddedRecordG*)self, (ulong)i)))
            {
                value = GetPointArrayMaxZ((PointArray*)bve((PaddedRecordG*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe double GetPolygonMinX(GroupEntry* self)
    {
        int i;
        double value = GetPointArrayCenterX((PointArray*)bve((PaddedRecordG*)self, 0UL));
        i = 1;
        while (i < GetPolygonCount(self))
        {
            if (value > GetPointArrayCenterX((PointArray*)bve((PaddedRecordG*)self, (ulong)i)))
            {
                value = GetPointArrayCenterX((PointArray*)bve((PaddedRecordG*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe double GetPolygonMaxZ(GroupEntry* self)
    {
        int i;
        double value = GetPointArrayCenterY((PointArray*)bve((PaddedRecordG*)self, 0UL));
        i = 1;
        while (i < GetPolygonCountChecked(self))
        {
            if (value < GetPointArrayCenterY((PointArray*)bve((PaddedRecordG*)self, (ulong)i)))
            {
                value = GetPointArrayCenterY((PointArray*)bve((PaddedRecordG*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe double GetPolygonMinZ(GroupEntry* self)
    {
        int i;
        double value = GetPointArrayCenterZ((PointArray*)bve((PaddedRecordG*)self, 0UL));
        i = 1;
        while (i < GetPolygonCount(self))
        {
            if (value > GetPointArrayCenterZ((PointArray*)bve((PaddedRecordG*)self, (ulong)i)))
            {
                value = GetPointArrayCenterZ((PointArray*)bve((PaddedRecordG*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe GroupMeta* ClearPolyline(GroupMeta* self)
    {
        // Passing 0 to bvj sets up an empty polyline group; the overload below copies from source
        // instead.
        bvj((PaddedRecordJ*)self, 0UL);
        return self;
    }
    [SpecialName]
    internal static unsafe GroupMeta* CopyPolyline(GroupMeta* self, GroupMeta* source)
    {
        bvj((PaddedRecordJ*)self, (PaddedRecordJ*)source);
        return self;
    }
    /// <summary>
    /// PolylineCount and PolylinePointCount both return the same bvm value narrowed to int. A count
    /// above int.MaxValue would wrap to a negative number and make the loops that use it run zero
    /// times.
    /// </summary>
    internal static unsafe int PolylineCount(GroupMeta* self)
    {
        int result = (int)bvm((PaddedRecordJ*)self);
        return result;
    }
    internal static unsafe int PolylinePointCount(GroupMeta* self)
    {
        int result = (int)bvm((PaddedRecordJ*)self);
        return result;
    }
    internal static unsafe void AddSegment(GroupMeta* self, LineSegment* segment)
    {
        bvp((PaddedRecordJ*)self, segment);
    }
    internal static unsafe void FreePolyline(GroupMeta* self)
    {
        bvq((PaddedRecordJ*)self);
    }
    /// <summary>
    /// Scales every point array in place with rhs through AppendPoint and returns self. The count
    /// is re-read on each pass, so the loop body must not change the group's size.
    /// </summary>
    internal static unsafe GroupMeta* ScalePolyline(GroupMeta* self, Vector* rhs)
    {
        int i = 0;
        while (i < PolylinePointCount(self))
        {
            AppendPoint((PointArray*)dgu((PaddedRecordJ*)self, (ulong)i), rhs);
            i++;
        }
        return self;
    }
    /// <summary>
    /// Adds rhs to every point array in place; ReplacePolylineOffset depends on this.
    /// </summary>
    internal static unsafe GroupMeta* TranslatePolyline(GroupMeta* self, Vector* rhs)
    {
        int i = 0;
        while (i < PolylinePointCount(self))
        {
            AddPointToArray((PointArray*)dgu((PaddedRecordJ*)self, (ulong)i), rhs);
            i++;
        }
        return self;
    }
    /// <summary>
    /// Multiplies every point array by mat in place. ApplyPolylineMatrix does the same walk through
    /// TransformPointArray instead.
    /// </summary>
    internal static unsafe GroupMeta* TransformPolyline(GroupMeta* self, RMatrix* mat)
    {
        int i = 0;
        while (i < PolylinePointCount(self))
        {
            MultiplyPointArray((PointArray*)dgu((PaddedRecordJ*)self, (ulong)i), mat);
            i++;
        }
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PolylinesEqual(GroupMeta* self, GroupMeta* rhs)
    {
        bool result = true;
        int i = 0;
        while (i < PolylinePointCount(self))
        {
            // The elements from self come from dgu and the ones from rhs from bvn; both are
            // indexed by the same i.
            if (!LineSegmentsEqual(dgu((PaddedRecordJ*)self, (ulong)i), bvn((PaddedRecordJ*)rhs, (ulong)i)))
            {
                result = false;
                break;
            }
            i++;
        }
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PolylinesNotEqual(GroupMeta* self, GroupMeta* rhs)
    {
        int num;
        if (!PolylinesEqual(self, rhs))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    internal static unsafe GroupMeta* ApplyPolylineMatrix(GroupMeta* self, RMatrix* matrix)
    {
        int i = 0;
        while (i < PolylinePointCount(self))
        {
            TransformPointArray((PointArray*)dgu((PaddedRecordJ*)self, (ulong)i), matrix);
            i++;
        }
        return self;
    }
    /// <summary>
    /// bqn's counterpart for polylines is brr, and it runs before the translation, so the offset
    /// lands on the state brr leaves rather than adding to the earlier position.
    /// </summary>
    internal static unsafe void ReplacePolylineOffset(GroupMeta* self, Vector* offset)
    {
        brr(self);
        TranslatePolyline(self, offset);
    }
    /// <summary>
    /// Seeded from element 0 through bvo, so the polyline group must not be empty.
    /// </summary>
    internal static unsafe Vector* GetPolylineMaxCorner(GroupMeta* self, Vector* corner)
    {
        int i;
        double z;
        double y;
        double x = GetPointArrayMaxX((PointArray*)bvo((PaddedRecordJ*)self, 0UL));
        y = GetPointArrayMaxZ((PointArray*)bvo((PaddedRecordJ*)self, 0UL));
        z = GetPointArrayCenterY((PointArray*)bvo((PaddedRecordJ*)self, 0UL));
        i = 1;
        // The count is re-read on each pass, and the corner is written only after the whole scan.
        while (i < PolylinePointCount(self))
        {
            if (x < GetPointArrayMaxX((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i)))
            {
                x = GetPointArrayMaxX((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i));
            }
            if (y < GetPointArrayMaxZ((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i)))
            {
                y = GetPointArrayMaxZ((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i));
            }
            if (z < GetPointArrayCenterY((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i)))
            {
                z = GetPointArrayCenterY((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i));
            }
            i++;
        }
        cjt(corner, x, y, z);
        return corner;
    }
    internal static unsafe Vector* GetPolylineMinCorner(GroupMeta* self, Vector* corner)
    {
        int i;
        double z;
        double y;
        double x = GetPointArrayMaxY((PointArray*)bvo((PaddedRecordJ*)self, 0UL));
        y = GetPointArrayCenterX((PointArray*)bvo((PaddedRecordJ*)self, 0UL));
        z = GetPointArrayCenterZ((PointArray*)bvo((PaddedRecordJ*)self, 0UL));
        i = 1;
        while (i < PolylinePointCount(self))
        {
            if (x > GetPointArrayMaxY((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i)))
            {
                x = GetPointArrayMaxY((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i));
            }
            if (y > GetPointArrayCenterX((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i)))
            {
                y = GetPointArrayCenterX((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i));
            }
            if (z > GetPointArrayCenterZ((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i)))
            {
                z = GetPointArrayCenterZ((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i));
            }
            i++;
        }
        cjt(corner, x, y, z);
        return corner;
    }
    internal static unsafe double GetPolylineMaxY(GroupMeta* self)
    {
        int i;
        double value = GetPointArrayMaxX((PointArray*)bvo((PaddedRecordJ*)self, 0UL));
        i = 1;
        while (i < PolylinePointCount(self))
        {
            if (value < GetPointArrayMaxX((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i)))
            {
                value = GetPointArrayMaxX((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Bounded by PolylineCount, which returns the same value as PolylinePointCount.
    /// </summary>
    internal static unsafe double GetPolylineMinY(GroupMeta* self)
    {
        int i;
        double value = GetPointArrayMaxY((PointArray*)bvo((PaddedRecordJ*)self, 0UL));
        i = 1;
        while (i < PolylineCount(self))
        {
            if (value > GetPointArrayMaxY((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i)))
            {
                value = GetPointArrayMaxY((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe double GetPolylineMaxX(GroupMeta* self)
    {
        int i;
        double value = GetPointArrayMaxZ((PointArray*)bvo((PaddedRecordJ*)self, 0UL));
        i = 1;
        while (i < PolylinePointCount(self))
        {
            if (value < GetPointArrayMaxZ((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i)))
            {
                value = GetPointArrayMaxZ((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe double GetPolylineMinX(GroupMeta* self)
    {
        int i;
        double value = GetPointArrayCenterX((PointArray*)bvo((PaddedRecordJ*)self, 0UL));
        i = 1;
        while (i < PolylineCount(self))
        {
            if (value > GetPointArrayCenterX((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i)))
            {
                value = GetPointArrayCenterX((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe double GetPolylineMaxZ(GroupMeta* self)
    {
        int i;
        double value = GetPointArrayCenterY((PointArray*)bvo((PaddedRecordJ*)self, 0UL));
        i = 1;
        while (i < PolylinePointCount(self))
        {
            if (value < GetPointArrayCenterY((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i)))
            {
                value = GetPointArrayCenterY((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe double GetPolylineMinZ(GroupMeta* self)
    {
        int i;
        double value = GetPointArrayCenterZ((PointArray*)bvo((PaddedRecordJ*)self, 0UL));
        i = 1;
        while (i < PolylineCount(self))
        {
            if (value > GetPointArrayCenterZ((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i)))
            {
                value = GetPointArrayCenterZ((PointArray*)bvo((PaddedRecordJ*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe PolygonInfo* ClearFaceSet(PolygonInfo* self)
    {
        // Passing 0 to bup sets up an empty face set; CopyFaceSet calls the overload that copies
        // from source.
        bup((PaddedRecordD*)self, 0UL);
        return self;
    }
    [SpecialName]
    internal static unsafe PolygonInfo* CopyFaceSet(PolygonInfo* self, PolygonInfo* source)
    {
        bup((PaddedRecordD*)self, (PaddedRecordD*)source);
        return self;
    }
    /// <summary>
    /// FaceSetCount and FaceSetSize return the same bus value cast to int, so the same overflow
    /// rule as the polyline counts applies.
    /// </summary>
    internal static unsafe int FaceSetCount(PolygonInfo* self)
    {
        int result = (int)bus((PaddedRecordD*)self);
        return result;
    }
    internal static unsafe int FaceSetSize(PolygonInfo* self)
    {
        int result = (int)bus((PaddedRecordD*)self);
        return result;
    }
    internal static unsafe void SetFaceSetData(PolygonInfo* self, IndexedFaceSet* faceSet)
    {
        buv((PaddedRecordD*)self, faceSet);
    }
    internal static unsafe void ClearFaceSetData(PolygonInfo* self)
    {
        buw((PaddedRecordD*)self);
    }
    /// <summary>
    /// Scales each face-set point array in place and returns self for chaining.
    /// </summary>
    internal static unsafe PolygonInfo* ScaleFaceSet(PolygonInfo* self, Vector* rhs)
    {
        int i = 0;
        while (i < FaceSetSize(self))
        {
            AppendPoint((PointArray*)dgq((PaddedRecordD*)self, (ulong)i), rhs);
            i++;
        }
        return self;
    }
    internal static unsafe PolygonInfo* TranslateFaceSet(PolygonInfo* self, Vector* rhs)
    {
        int i = 0;
        while (i < FaceSetSize(self))
        {
            AddPointToArray((PointArray*)dgq((PaddedRecordD*)self, (ulong)i), rhs);
            i++;
        }
        return self;
    }
    internal static unsafe PolygonInfo* TransformFaceSet(PolygonInfo* self, RMatrix* mat)
    {
        int i = 0;
        while (i < FaceSetSize(self))
        {
            MultiplyPointArray((PointArray*)dgq((PaddedRecordD*)self, (ulong)i), mat);
            i++;
        }
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FaceSetsEqual(PolygonInfo* self, PolygonInfo* rhs)
    {
        bool result = true;
        int i = 0;
        while (i < FaceSetSize(self))
        {
            if (!PointArraysEqual((PointArray*)dgq((PaddedRecordD*)self, (ulong)i), (PointArray*)but((PaddedRecordD*)rhs, (ulong)i)))
            {
                result = false;
                break;
            }
            i++;
        }
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FaceSetsNotEqual(PolygonInfo* self, PolygonInfo* rhs)
    {
        int num;
        if (!FaceSetsEqual(self, rhs))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    internal static unsafe PolygonInfo* ApplyFaceSetMatrix(PolygonInfo* self, RMatrix* matrix)
    {
        int i = 0;
        while (i < FaceSetSize(self))
        {
            TransformPointArray((PointArray*)dgq((PaddedRecordD*)self, (ulong)i), matrix);
            i++;
        }
        return self;
    }
    /// <summary>
    /// bsv runs first and the translation second, the same ordering rule as the polygon and
    /// polyline versions.
    /// </summary>
    internal static unsafe void ReplaceFaceSetOffset(PolygonInfo* self, Vector* offset)
    {
        bsv(self);
        TranslateFaceSet(self, offset);
    }
    /// <summary>
    /// Seeded from element 0 through buu, so the face set must hold at least one entry.
    /// IsFaceSetEmpty can be used to check this first.
    /// </summary>
    internal static unsafe Vector* GetFaceSetMaxCorner(PolygonInfo* self, Vector* corner)
    {
        int i;
        double z;
        double y;
        double x = GetPointArrayMaxX((PointArray*)buu((PaddedRecordD*)self, 0UL));
        y = GetPointArrayMaxZ((PointArray*)buu((PaddedRecordD*)self, 0UL));
        z = GetPointArrayCenterY((PointArray*)buu((PaddedRecordD*)self, 0UL));
        i = 1;
        while (i < FaceSetSize(self))
        {
            if (x < GetPointArrayMaxX((PointArray*)buu((PaddedRecordD*)self, (ulong)i)))
            {
                x = GetPointArrayMaxX((PointArray*)buu((PaddedRecordD*)self, (ulong)i));
            }
            if (y < GetPointArrayMaxZ((PointArray*)buu((PaddedRecordD*)self, (ulong)i)))
            {
                y = GetPointArrayMaxZ((PointArray*)buu((PaddedRecordD*)self, (ulong)i));
            }
            if (z < GetPointArrayCenterY((PointArray*)buu((PaddedRecordD*)self, (ulong)i)))
            {
                z = GetPointArrayCenterY((PointArray*)buu((PaddedRecordD*)self, (ulong)i));
            }
            i++;
        }
        cjt(corner, x, y, z);
        return corner;
    }
    /// <summary>
    /// Smallest value per component across the face set, written into the caller's corner.
    /// </summary>
    internal static unsafe Vector* GetFaceSetMinCorner(PolygonInfo* self, Vector* corner)
    {
        int i;
        double z;
        double y;
        double x = GetPointArrayMaxY((PointArray*)buu((PaddedRecordD*)self, 0UL));
        y = GetPointArrayCenterX((PointArray*)buu((PaddedRecordD*)self, 0UL));
        z = GetPointArrayCenterZ((PointArray*)buu((PaddedRecordD*)self, 0UL));
        i = 1;
        while (i < FaceSetSize(self))
        {
            if (x > GetPointArrayMaxY((PointArray*)buu((PaddedRecordD*)self, (ulong)i)))
            {
                x = GetPointArrayMaxY((PointArray*)buu((PaddedRecordD*)self, (ulong)i));
            }
            if (y > GetPointArrayCenterX((PointArray*)buu((PaddedRecordD*)self, (ulong)i)))
            {
                y = GetPointArrayCenterX((PointArray*)buu((PaddedRecordD*)self, (ulong)i));
            }
            if (z > GetPointArrayCenterZ((PointArray*)buu((PaddedRecordD*)self, (ulong)i)))
            {
                z = GetPointArrayCenterZ((PointArray*)buu((PaddedRecordD*)self, (ulong)i));
            }
            i++;
        }
        cjt(corner, x, y, z);
        return corner;
    }
    internal static unsafe double GetFaceSetMaxY(PolygonInfo* self)
    {
        int i;
        double value = GetPointArrayMaxX((PointArray*)buu((PaddedRecordD*)self, 0UL));
        i = 1;
        while (i < FaceSetSize(self))
        {
            if (value < GetPointArrayMaxX((PointArray*)buu((PaddedRecordD*)self, (ulong)i)))
            {
                value = GetPointArrayMaxX((PointArray*)buu((PaddedRecordD*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe double GetFaceSetMinY(PolygonInfo* self)
    {
        int i;
        double value = GetPointArrayMaxY((PointArray*)buu((PaddedRecordD*)self, 0UL));
        i = 1;
        while (i < FaceSetCount(self))
        {
            if (value > GetPointArrayMaxY((PointArray*)buu((PaddedRecordD*)self, (ulong)i)))
            {
                value = GetPointArrayMaxY((PointArray*)buu((PaddedRecordD*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe double GetFaceSetMaxX(PolygonInfo* self)
    {
        int i;
        double value = GetPointArrayMaxZ((PointArray*)buu((PaddedRecordD*)self, 0UL));
        i = 1;
        while (i < FaceSetSize(self))
        {
            if (value < GetPointArrayMaxZ((PointArray*)buu((PaddedRecordD*)self, (ulong)i)))
            {
                value = GetPointArrayMaxZ((PointArray*)buu((PaddedRecordD*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe double GetFaceSetMinX(PolygonInfo* self)
    {
        int i;
        double value = GetPointArrayCenterX((PointArray*)buu((PaddedRecordD*)self, 0UL));
        i = 1;
        while (i < FaceSetCount(self))
        {
            if (value > GetPointArrayCenterX((PointArray*)buu((PaddedRecordD*)self, (ulong)i)))
            {
                value = GetPointArrayCenterX((PointArray*)buu((PaddedRecordD*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe double GetFaceSetMaxZ(PolygonInfo* self)
    {
        int i;
        double value = GetPointArrayCenterY((PointArray*)buu((PaddedRecordD*)self, 0UL));
        i = 1;
        while (i < FaceSetSize(self))
        {
            if (value < GetPointArrayCenterY((PointArray*)buu((PaddedRecordD*)self, (ulong)i)))
            {
                value = GetPointArrayCenterY((PointArray*)buu((PaddedRecordD*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    internal static unsafe double GetFaceSetMinZ(PolygonInfo* self)
    {
        int i;
        double value = GetPointArrayCenterZ((PointArray*)buu((PaddedRecordD*)self, 0UL));
        i = 1;
        while (i < FaceSetCount(self))
        {
            if (value > GetPointArrayCenterZ((PointArray*)buu((PaddedRecordD*)self, (ulong)i)))
            {
                value = GetPointArrayCenterZ((PointArray*)buu((PaddedRecordD*)self, (ulong)i));
            }
            i++;
        }
        return value;
    }
    /// <summary>
    /// Each Release method casts to its paired native type and hands the pointer to that type's
    /// cleanup routine. The pointer must not be used after the call.
    /// </summary>
    internal static unsafe void ReleaseSegmentBuffer(gv* self)
    {
        buc((gu*)self);
    }
    internal static unsafe void ReleaseIndexBuffer(gi* self)
    {
        bul((gh*)self);
    }
    internal static unsafe void ReleaseVertexBuffer(il* self)
    {
        bvv((jg*)self);
    }
    internal static unsafe void ReleaseNormalBuffer(iq* self)
    {
        bwe((jh*)self);
    }
    internal static unsafe void ReleaseTextureBuffer(iv* self)
    {
        bwo((ji*)self);
    }
    /// <summary>
    /// Returns self and never reads other, so nothing is copied by this assignment.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeThunk1* AssignFvBuffer(NativeThunk1* self, NativeThunk1* other)
    {
        return self;
    }
    /// <summary>
    /// count is ignored, and the whole block is released with a single delete of _Ptr. The pointer
    /// must therefore come from the matching allocation and must not be used afterwards.
    /// </summary>
    internal static unsafe void FreeVectorBuffer(NativeThunk1* self, Vector* _Ptr, ulong count)
    {
        delete(_Ptr);
    }
    [SpecialName]
    internal static unsafe NativeThunk2* AssignGjBuffer(NativeThunk2* self, NativeThunk2* other)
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
    internal static unsafe NativeThunk3* AssignHbBuffer(NativeThunk3* self, NativeThunk3* other)
    {
        return self;
    }
    [SpecialName]
    internal static unsafe NativeThunk6* AssignImBuffer(NativeThunk6* self, NativeThunk6* other)
    {
        return self;
    }
    /// <summary>
    /// The count is unused here too. Only the pointer array itself is freed, not the SceneComponent
    /// objects it points to.
    /// </summary>
    internal static unsafe void FreeSceneComponentBuffer(NativeThunk6* self, SceneComponent** _Ptr, ulong count)
    {
        delete(_Ptr);
    }
    [SpecialName]
    internal static unsafe NativeThunk7* AssignIrBuffer(NativeThunk7* self, NativeThunk7* other)
    {
        return self;
    }
    /// <summary>
    /// Frees the pointer array only, leaving the MaterialComponent objects it points to in place.
    /// </summary>
    internal static unsafe void FreeMaterialComponentBuffer(NativeThunk7* self, MaterialComponent** _Ptr, ulong count)
    {
        delete(_Ptr);
    }
    internal static unsafe void ReleaseJoBuffer(jo* self)
    {
        bxr((jz*)self);
    }
    internal static unsafe void ReleaseJsBuffer(js* self)
    {
        byf((ka*)self);
    }
    internal static unsafe void ReleaseJwBuffer(jw* self)
    {
        byt((kb*)self);
    }
    /// <summary>
    /// Passes the requested count straight to ccm with 0 as its second argument; the result should
    /// be released through FreeVectorBuffer.
    /// </summary>
    internal static unsafe Vector* AllocateVectors(NativeThunk1* self, ulong _Count)
    {
        Vector* result = ccm(_Count, 0L);
        return result;
    }
    internal static unsafe void FreeTexMapBuffer(NativeThunk2* self, TexMap* _Ptr, ulong count)
    {
        delete(_Ptr);
    }
    /// <summary>
    /// Pairs with FreeTexMapBuffer, which deletes the block with no regard to its count.
    /// </summary>
    internal static unsafe TexMap* AllocateTexMaps(NativeThunk2* self, ulong _Count)
    {
        TexMap* result = ccp(_Count, 0L);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFaceSetEmpty(PaddedRecordD* self)
    {
        int num;
        if (bus(self) == 0UL)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    internal static unsafe NativeThunk9* ClearJlBuffer(NativeThunk9* self)
    {
        return self;
    }
    [SpecialName]
    internal static unsafe NativeThunk9* AssignJlBuffer(NativeThunk9* self, NativeThunk9* other)
    {
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPointBufferEmpty(PaddedRecordG* self)
    {
        int num;
        if (bvc(self) == 0UL)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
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
