/*
 * Builds a scene holding a picture, a mesh and a wave field through Form1.MakeComponent, adding
 * each to both the native scene and the object list. It then checks saving and reopening under
 * different cultures, deleting one component, and refusing broken scene files without losing the
 * scene already open.
 */
using System.IO;
using HologramFieldLib;
using Xunit;

namespace HFS.Tests
{
    public unsafe class SceneFileTests
    {
        static void Add(Form1 main, ObjectData data)
        {
            // Scene and object list get the same component in the same order, so they stay aligned
            // by index.
            SceneUtil.Add(&main.HoloField->scene, main.MakeComponent(data));
            main.ObjectList.Add(data);
        }

        static Form1 ThreeKinds(string folder)
        {
            string wf = Path.Combine(folder, "f.wf");
            SceneUtil.WriteWaveField(wf, new System.Numerics.Complex[16], 4, 4, 8e-6, 8e-6, 633e-9);
            Form1 main = TestUtil.NewMain(32);
            Add(main, new ObjectData("pic", 0, 0, 0.1, 0, -2, false, 1, 0, 0.016, TestUtil.Bitmap(folder, "p.bmp", 8, 8, (x, y) => 90), 0, 0, 0, 0, 0, 0, 0));
            Add(main, new ObjectData("mesh", 1, 0, 0, 0.2, -3, true, 0.5, 1, 0, TestUtil.Text(folder, "m.wrl", TestUtil.Cube), 2, 2, 1, -1, -1, 0.4, 0.6));
            // The wave file is 4 samples at 8 µm, 0.032 mm wide.
            Add(main, new ObjectData("wave", 2, 0, 0, 0, 1, false, 1, 0, 0.032, wf, 1, 0, 0, 0, 0, 0, 0));
            return main;
        }

        [Fact]
        public void SavedSceneOpensAgainWithTheSameComponents()
        {
            string folder = TestUtil.NewFolder();
            string scene = Path.Combine(folder, "scene.xml");
            using (Form1 main = ThreeKinds(folder))
            {
                // Saved where the decimal separator is a comma, opened where it is a point.
                TestUtil.InCulture("de-DE", () => main.SaveScene(scene));
            }
            using (Form1 main = TestUtil.NewMain(32))
            {
                TestUtil.InCulture("en-US", () => Assert.True(main.OpenScene(scene)));
                Assert.Equal(3, SceneUtil.CountComponents(&main.HoloField->scene));
                Assert.Equal(3, main.listComponents.Items.Count);
                // The list entry shows the mesh's position as entered, in millimetres.
                Assert.Equal("名前:mesh, 種類:３次元, 位置:(0,0.2,-3)", main.listComponents.Items[1].ToString());
                SceneComponent* pic = SceneUtil.GetAt(&main.HoloField->scene, 0);
                PolygonMeshComponent* mesh = (PolygonMeshComponent*)SceneUtil.GetAt(&main.HoloField->scene, 1);
                SceneComponent* wave = SceneUtil.GetAt(&main.HoloField->scene, 2);
                Assert.Equal(new[] { 1e-4, 0, -2e-3 }, new[] { pic->posX, pic->posY, pic->posZ });
                // The picture is 8 px × 8 µm = 0.064 mm wide and was given 0.016, giving rate
                // 0.25.
                Assert.Equal(0.25, pic->rateX, 9);
                // SizeRate 0.5 of the hologram's width (32 x 8 um) on the y axis (4 mm at rate 1).
                Assert.Equal(0.5 * 32 * 8e-6 / 4e-3, mesh->component.rateY, 9);
                // Shading type, light direction, env rate and gamma all come back from the file.
                Assert.Equal(new[] { 2, 1, -1, -1, 0.4, 0.6 }, new[] { mesh->shading.type, mesh->shading.lightX, mesh->shading.lightY, mesh->shading.lightZ, mesh->shading.envRate, mesh->shading.gamma });
                Assert.Equal(1e-3, wave->posZ, 12);
                // The wave field was given 0.032, its own width, so its rate is 1.
                Assert.Equal(1, wave->rateX, 9);
            }
        }

        [Fact]
        public void DeleteRemovesFromSceneAndList()
        {
            using (Form1 main = ThreeKinds(TestUtil.NewFolder()))
            {
                // Removing index 1 shifts wave down to index 1 in both the scene and the list.
                main.DeleteComponent(1);
                Assert.Equal(2, SceneUtil.CountComponents(&main.HoloField->scene));
                Assert.Equal(new[] { "pic", "wave" }, main.ObjectList.Objects.ConvertAll(o => o.Name).ToArray());
                Assert.Equal("wave", SceneUtil.GetString(SceneUtil.GetAt(&main.HoloField->scene, 1)->name));
                Assert.Equal(2, main.listComponents.Items.Count);
            }
        }

        [Fact]
        public void BrokenSceneFileIsRefusedAndTheOldSceneKept()
        {
            string folder = TestUtil.NewFolder();
            using (Form1 main = ThreeKinds(folder))
            {
                string missing = Path.Combine(folder, "missing.xml");
                // The saved scene names a picture file that does not exist. The in-memory name is
                // put back right after, so only the file on disk is broken.
                main.ObjectList.Objects[0].FileName = Path.Combine(folder, "none.bmp");
                main.SaveScene(missing);
                main.ObjectList.Objects[0].FileName = Path.Combine(folder, "p.bmp");
                // Both opens must fail and leave the three components already loaded in place.
                Assert.False(main.OpenScene(missing));
                Assert.False(main.OpenScene(TestUtil.Text(folder, "broken.xml", "<WaveFieldApp><コンポーネント 名前=\"x\"/></WaveFieldApp>")));
                Assert.Equal(3, SceneUtil.CountComponents(&main.HoloField->scene));
                Assert.Equal(3, main.ObjectList.Objects.Count);
            }
        }
    }
}
