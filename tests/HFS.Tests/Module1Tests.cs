/*
 * Exercises Module1's polygon-group helpers on small hand-built groups: bounding corners,
 * centring, rotation, per-axis scaling, equality and copying a group that has grown. Every group
 * is built through InitPolygonSource, AddPoint and AddPolygon, and is released with ClearPolygons
 * at the end of each test.
 */
using System;
using PolygonSourceLib;
using WaveFieldLib;
using Xunit;

namespace HFS.Tests
{
    public unsafe class Module1Tests
    {
        /// <summary>
        /// Each array holds x, y, z triples, one array per polygon.
        /// </summary>
        static GroupEntry Group(params double[][] polygons)
        {
            GroupEntry group;
            Module1.InitPolygonSource(&group);
            foreach (double[] p in polygons)
            {
                Polygon polygon = default(Polygon);
                for (int k = 0; k < p.Length; k += 3) Module1.AddPoint(&polygon.points, p[k], p[k + 1], p[k + 2]);
                Module1.AddPolygon(&group, &polygon);
                // The polygon's own point buffer is freed right after AddPolygon, yet the tests
                // read the points back from the group. The group is therefore expected to hold its
                // own copy.
                Module1.delete(polygon.points.first);
            }
            return group;
        }

        static Vector Point(GroupEntry* group, int polygon, int point)
        {
            // Returns a copy of point `point` of polygon `polygon`.
            return Module1.GetPolygonAt(&group->polygons, (ulong)polygon)->points.first[point];
        }

        [Fact]
        public void GroupCornersAndCentrePlacement()
        {
            GroupEntry g = Group(new double[] { 1, 5, 2, 0, 0, 0, 1, 1, 1 }, new double[] { 3, 4, 2, -1, 2, -3, 0, 0, 0 });
            Vector max, min, at;
            Module1.GetPolygonMaxCorner(&g, &max);
            Module1.GetPolygonMinCorner(&g, &min);
            // Max takes x = 3 from (3, 4, 2), y = 5 from (1, 5, 2) and z = 2. Min takes x = -1 and
            // z = -3 from (-1, 2, -3), and y = 0.
            Assert.Equal(new[] { 3.0, 5, 2 }, new[] { max.x, max.y, max.z });
            Assert.Equal(new[] { -1.0, 0, -3 }, new[] { min.x, min.y, min.z });
            Module1.InitVector(&at, 10, 20, 30);
            // The box centre (1, 2.5, -0.5) moves to (10, 20, 30) while the 4-unit x extent stays
            // the same.
            Module1.ResetAndTranslate(&g, &at);
            Module1.GetPolygonMaxCorner(&g, &max);
            Module1.GetPolygonMinCorner(&g, &min);
            Assert.Equal(new[] { 10.0, 20, 30 }, new[] { (max.x + min.x) / 2, (max.y + min.y) / 2, (max.z + min.z) / 2 });
            Assert.Equal(4.0, max.x - min.x, 12);
            Module1.ClearPolygons(&g);
        }

        [Fact]
        public void RotationsTurnAsTheirCallersSay()
        {
            // Each wrapper negates its angle: +90 deg about z turns x to -y, about x -y to z, about y z to -x.
            GroupEntry g = Group(new double[] { 1, 0, 0, 0, 1, 0, 0, 0, 1 });
            // The three matrices are heap objects released with delete at the end.
            RMatrix* z = Module1.CreateRotationZMatrix(Math.PI / 2);
            RMatrix* y = Module1.CreateRotationYMatrix(Math.PI / 2);
            RMatrix* x = Module1.CreateRotationXMatrix(Math.PI / 2);
            // Applied in order z, x, y to the first point (1, 0, 0), giving (0, -1, 0), then (0,
            // 0, 1), then (-1, 0, 0).
            Module1.MultiplyPointsByMatrix(&g, z);
            Vector p = Point(&g, 0, 0);
            Assert.Equal(new[] { 0.0, -1, 0 }, new[] { Math.Round(p.x, 12), Math.Round(p.y, 12), Math.Round(p.z, 12) });
            Module1.MultiplyPointsByMatrix(&g, x);
            p = Point(&g, 0, 0);
            Assert.Equal(new[] { 0.0, 0, 1 }, new[] { Math.Round(p.x, 12), Math.Round(p.y, 12), Math.Round(p.z, 12) });
            Module1.MultiplyPointsByMatrix(&g, y);
            p = Point(&g, 0, 0);
            Assert.Equal(new[] { -1.0, 0, 0 }, new[] { Math.Round(p.x, 12), Math.Round(p.y, 12), Math.Round(p.z, 12) });
            Module1.delete(x);
            Module1.delete(y);
            Module1.delete(z);
            Module1.ClearPolygons(&g);
        }

        [Fact]
        public void PerAxisScale()
        {
            GroupEntry g = Group(new double[] { 1, 2, 3, 4, 5, 6, 0, 0, 0 });
            Vector s;
            Module1.InitVector(&s, 2, 3, -1);
            Module1.ScalePolygon(&g, &s);
            Vector p = Point(&g, 0, 1);
            // Point (4, 5, 6) times (2, 3, -1) gives (8, 15, -6). Coordinates are multiplied
            // directly, not about the group's centre.
            Assert.Equal(new[] { 8.0, 15, -6 }, new[] { p.x, p.y, p.z });
            Module1.ClearPolygons(&g);
        }

        [Fact]
        public void GroupEqualityComparesEveryPolygon()
        {
            GroupEntry a = Group(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new double[] { 0, 0, 1, 1, 0, 1, 0, 1, 1 });
            GroupEntry b = Group(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new double[] { 0, 0, 1, 1, 0, 1, 0, 1, 1 });
            // c differs from a only in the last coordinate of its second polygon, so equality must
            // look past the first polygon.
            GroupEntry c = Group(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new double[] { 0, 0, 1, 1, 0, 1, 0, 1, 2 });
            Assert.True(Module1.PolygonsEqual(&a, &b));
            Assert.False(Module1.PolygonsEqual(&a, &c));
            Assert.True(Module1.PolygonsNotEqual(&a, &c));
            Module1.ClearPolygons(&a);
            Module1.ClearPolygons(&b);
            Module1.ClearPolygons(&c);
        }

        [Fact]
        public void VectorGrowingPastItsFirstBlockKeepsItsElements()
        {
            GroupEntry g;
            Module1.InitPolygonSource(&g);
            for (int i = 0; i < 40; i++)
            {
                Polygon polygon = default(Polygon);
                for (int k = 0; k < 3; k++) Module1.AddPoint(&polygon.points, i, k, -i);
                Module1.AddPolygon(&g, &polygon);
                Module1.delete(polygon.points.first);
            }
            GroupEntry copy;
            Module1.InitPolygonSource(&copy);
            // The copy goes into an already initialised group, and both groups are cleared
            // separately afterwards.
            Module1.AssignPolygonSource(&copy, &g);
            Assert.Equal(40, Module1.GetPolygonCount(&copy));
            for (int i = 0; i < 40; i++)
            {
                Vector p = Point(&copy, i, 2);
                // Point 2 of polygon i was added as (i, 2, -i), so order and contents survive the
                // growth and the copy.
                Assert.Equal(new[] { (double)i, 2, -i }, new[] { p.x, p.y, p.z });
            }
            Module1.ClearPolygons(&g);
            Module1.ClearPolygons(&copy);
        }
    }
}
