/*
 * Reads each supported component file kind through SceneUtil (meshes in three text formats,
 * wave-field files and bitmaps) and checks counts, physical sizes and sample data. Each component
 * is freed with its Module1 delete function.
 */
using System;
using System.IO;
using HologramFieldLib;
using PolygonSourceLib;
using WaveFieldLib;
using Xunit;
using Complex = System.Numerics.Complex;

namespace HFS.Tests
{
    public unsafe class ComponentFileTests
    {
        /// <summary>
        /// All three texts describe two polygons spanning 2 × 4 × 6 file units, which come back as
        /// 2e-3, 4e-3 and 6e-3 m.
        /// </summary>
        [Theory]
        [InlineData("cube.wrl", TestUtil.Cube, 2)]
        [InlineData("face.dxf", "0\nSECTION\n2\nENTITIES\n0\n3DFACE\n8\n0\n10\n0\n20\n0\n30\n0\n11\n2\n21\n0\n31\n0\n12\n2\n22\n4\n32\n0\n13\n0\n23\n4\n33\n0\n0\n3DFACE\n8\n0\n10\n0\n20\n0\n30\n6\n11\n2\n21\n0\n31\n6\n12\n2\n22\n0\n32\n6\n13\n2\n23\n0\n33\n6\n0\nENDSEC\n0\nEOF\n", 2)]
        [InlineData("mesh.pov", "mesh { triangle { <0,0,0>, <2,0,0>, <2,4,0> } triangle { <0, 0, 6>, <2, 0, 6>, <0, 4, 0> } }", 2)]
        public void EachMeshFormatGivesItsPolygonsAndBoundingBox(string name, string text, int polygons)
        {
            string path = TestUtil.Text(TestUtil.NewFolder(), name, text);
            PolygonMeshComponent* mesh = SceneUtil.NewMesh(path);
            Assert.Equal(polygons, Module1.GetPolygonCount(&mesh->polygons));
            Assert.Equal(new[] { 2e-3, 4e-3, 6e-3 }, new[] { Math.Round(mesh->component.sizeX, 9), Math.Round(mesh->component.sizeY, 9), Math.Round(mesh->component.sizeZ, 9) });
            Module1.DeletePolygonMeshComponent(mesh, 1u);
        }

        /// <summary>
        /// The cases are a header with no shapes, a face index (7) past the two points, a DXF with
        /// no entities, a vertex with two coordinates, and an extension not handled. Each must
        /// throw FormatException.
        /// </summary>
        [Theory]
        [InlineData("empty.wrl", "#VRML V2.0 utf8\n")]
        [InlineData("bad.wrl", "Shape { IndexedFaceSet { point [ 0 0 0, 1 0 0 ] coordIndex [ 0 1 7 -1 ] } }")]
        [InlineData("empty.dxf", "0\nEOF\n")]
        [InlineData("bad.pov", "triangle { <0,0>, <1,0,0>, <0,1,0> }")]
        [InlineData("model.obj", "v 0 0 0")]
        public void MalformedOrEmptyMeshIsRefused(string name, string text)
        {
            string path = TestUtil.Text(TestUtil.NewFolder(), name, text);
            Assert.Throws<FormatException>(() => { SceneUtil.NewMesh(path); });
        }

        [Fact]
        public void WaveFieldFileKeepsSizePitchWavelengthAndSamples()
        {
            string path = Path.Combine(TestUtil.NewFolder(), "f.wf");
            // Six samples make a 3 × 2 field.
            Complex[] field = { new Complex(1, 2), new Complex(-3, 0.5), new Complex(0, -1), new Complex(7, 8), new Complex(9, 10), new Complex(11, 12) };
            SceneUtil.WriteWaveField(path, field, 3, 2, 1e-6, 2e-6, 532e-9);
            WaveFieldComponent* wf = SceneUtil.NewWaveField(path);
            SceneComponent* c = (SceneComponent*)wf;
            Assert.Equal(new[] { 3, 2 }, new[] { c->nx, c->ny });
            Assert.Equal(new[] { 1e-6, 2e-6, 532e-9 }, new[] { c->px, c->py, c->wavelength });
            // Samples are stored as interleaved real and imaginary parts: data[2] is the real part
            // of sample 1 (-3), and data[11] is the imaginary part of sample 5 (12).
            Assert.Equal(-3, c->data[2]);
            Assert.Equal(12, c->data[11]);
            Module1.DeleteWaveFieldComponent(wf, 1u);
            // The same path is overwritten with 44 zero bytes, which must be refused.
            File.WriteAllBytes(path, new byte[44]);
            Assert.Throws<FormatException>(() => { SceneUtil.NewWaveField(path); });
        }

        [Fact]
        public void BitmapGivesItsPixelSizeAndGrayLevels()
        {
            string path = TestUtil.Bitmap(TestUtil.NewFolder(), "p.bmp", 5, 3, (x, y) => x * 50 + (y == 0 ? 1 : 0));
            PictureComponent* picture = SceneUtil.NewPicture(path, 1e-6, 2e-6);
            SceneComponent* c = (SceneComponent*)picture;
            Assert.Equal(new[] { 5, 3 }, new[] { c->nx, c->ny });
            // Size is pixel count times pitch: 5 × 1 µm and 3 × 2 µm.
            Assert.Equal(5e-6, c->sizeX, 15);
            Assert.Equal(6e-6, c->sizeY, 15);
            // Rows run from the bottom up: the top row (y = 0 in the file) is the last.
            Assert.Equal(200, c->data[0 * 5 + 4], 6);
            Assert.Equal(201, c->data[2 * 5 + 4], 6);
            Module1.DeletePictureComponent(picture, 1u);
        }
    }
}
