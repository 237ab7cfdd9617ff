/*
 * Drives the add/edit component dialog as a user would, against a main window from
 * TestUtil.NewMain, and checks what lands in the native scene and in the window's object list.
 * Each test opens the dialog through its load handler, fills controls (private ones reached by
 * name through TestUtil), calls AddSettingObject, which returns 0 on success and -1 on refusal,
 * and closes the dialog through its closed handler before reading main's scene. The dialog takes
 * millimetres while the scene holds metres, so every value entered is checked again scaled by
 * 1e-3. The tests cover pictures, meshes, wave fields, refused input and edit mode.
 */
using System;
using System.Windows.Forms;
using HologramFieldLib;
using Xunit;

namespace HFS.Tests
{
    public unsafe class AddFrameTests
    {
        /// <summary>
        /// Owner, IsEditMode and PreviewModelIndex are set before the load handler runs. The edit
        /// test shows that, with edit on and index 0, the dialog comes up filled from component 0.
        /// A new component is opened with edit off and index -1.
        /// </summary>
        static FormAddFrame Open(Form1 main, bool edit, int index)
        {
            FormAddFrame dialog = new FormAddFrame();
            dialog.Owner = main;
            dialog.IsEditMode = edit;
            dialog.PreviewModelIndex = index;
            TestUtil.Call(dialog, "FormAddFrame_Load", dialog, EventArgs.Empty);
            return dialog;
        }

        static void Close(FormAddFrame dialog)
        {
            // Raises the closed handler by reflection, as closing the window would, and only then
            // disposes the form. Every test closes the dialog before it looks at main's scene.
            TestUtil.Call(dialog, "FormAddFrame_FormClosed", dialog, new FormClosedEventArgs(CloseReason.UserClosing));
            dialog.Dispose();
        }

        [Fact]
        public void PictureIsAddedWithPositionAndSize()
        {
            string folder = TestUtil.NewFolder();
            using (Form1 main = TestUtil.NewMain(64))
            {
                FormAddFrame dialog = Open(main, false, -1);
                // A new dialog proposes the name Object0 when the scene is empty.
                Assert.Equal("Object0", TestUtil.Get<TextBox>(dialog, "textObjectName").Text);
                TestUtil.Call(dialog, "LoadComponentFile", 0, TestUtil.Bitmap(folder, "p.bmp", 10, 20, (x, y) => 255));
                TestUtil.SetValue(dialog, "num2DPositionX", 0.1);
                TestUtil.SetValue(dialog, "num2DPositionZ", -5);
                TestUtil.SetValue(dialog, "num2DScaleRateW", 2);
                // The 10 px picture asserted here at 0.16 mm with W rate 2 implies 8 µm per pixel,
                // so it starts at 0.08 mm wide. The metre field below shows the same width times
                // 1e-3.
                Assert.Equal(0.16m, TestUtil.Get<NumericUpDown>(dialog, "num2DScaleSizeW").Value);
                Assert.Equal(0.00016m, TestUtil.Get<NumericUpDown>(dialog, "num2DScaleSizeMeterW").Value);
                Assert.Equal(-0.005m, TestUtil.Get<NumericUpDown>(dialog, "num2DPositionMeterZ").Value);
                Assert.Equal(0, TestUtil.Call(dialog, "AddSettingObject"));
                Close(dialog);
                SceneComponent* c = SceneUtil.GetAt(&main.HoloField->scene, 0);
                Assert.Equal("Object0", SceneUtil.GetString(c->name));
                Assert.Equal(new[] { 1e-4, 0, -5e-3 }, new[] { c->posX, c->posY, c->posZ });
                // Width is 10 px × 8 µm × rate 2 and height 20 px × 8 µm × rate 1, so both come to
                // 1.6e-4 m.
                Assert.Equal(1.6e-4, c->sizeX * c->rateX, 12);
                Assert.Equal(1.6e-4, c->sizeY * c->rateY, 12);
                // The object list keeps the same name as the native component, so the two stay
                // aligned by index.
                Assert.Equal("Object0", main.ObjectList.Objects[0].Name);
            }
        }

        [Fact]
        public void MeshIsAddedWithPositionScaleRotationAndShading()
        {
            string folder = TestUtil.NewFolder();
            using (Form1 main = TestUtil.NewMain(64))
            {
                FormAddFrame dialog = Open(main, false, -1);
                // Tab 1 holds the mesh controls, and the same index is passed to
                // LoadComponentFile.
                TestUtil.Get<TabControl>(dialog, "tabComponentType").SelectedIndex = 1;
                TestUtil.Call(dialog, "LoadComponentFile", 1, TestUtil.Text(folder, "m.wrl", TestUtil.Cube));
                dialog.num3DPositionZ.Value = -20;
                dialog.num3DRotationValueZ.Value = 90;
                TestUtil.SetValue(dialog, "num3DScaleRateD", 0.5);
                dialog.comboboxShadingType.SelectedIndex = 1;
                // D is the cube's 6 mm depth, halved by the 0.5 rate set just before.
                Assert.Equal(3m, TestUtil.Get<NumericUpDown>(dialog, "num3DSizeValueD").Value);
                Assert.Equal(0, TestUtil.Call(dialog, "AddSettingObject"));
                Close(dialog);
                PolygonMeshComponent* mesh = (PolygonMeshComponent*)SceneUtil.GetAt(&main.HoloField->scene, 0);
                Assert.Equal(-0.02, mesh->component.posZ, 12);
                Assert.Equal(90, mesh->rotZ);
                Assert.Equal(0.5, mesh->component.rateZ);
                // Combo index 1 is stored as Gouraud shading.
                Assert.Equal((int)SHADING_TYPE.GOURAUD, mesh->shading.type);
                // Placed: 2 x 4 x 6 mm turned a quarter about z, depth halved, centred at z = -20 mm.
                PolygonSourceLib.GroupEntry placed = Synthesizer.PlaceMesh(mesh);
                WaveFieldLib.Vector max, min;
                Module1.GetPolygonMaxCorner(&placed, &max);
                Module1.GetPolygonMinCorner(&placed, &min);
                // The quarter turn about z swaps the 2 mm and 4 mm extents, so x spans 4 mm and y
                // spans 2 mm.
                Assert.Equal(new[] { 4e-3, 2e-3, 3e-3 }, new[] { Math.Round(max.x - min.x, 12), Math.Round(max.y - min.y, 12), Math.Round(max.z - min.z, 12) });
                Assert.Equal(-0.02, (max.z + min.z) / 2, 12);
                // The group from PlaceMesh is freed by the caller, as the preview renderer also
                // does after drawing.
                Module1.ClearPolygons(&placed);
            }
        }

        [Fact]
        public void WaveFieldIsAddedWithPositionScaleAndMask()
        {
            string folder = TestUtil.NewFolder();
            string wf = System.IO.Path.Combine(folder, "f.wf");
            // Sixteen zero samples at 8 µm pitch and 633 nm. Only the header values matter to this
            // test.
            SceneUtil.WriteWaveField(wf, new System.Numerics.Complex[4 * 4], 4, 4, 8e-6, 8e-6, 633e-9);
            using (Form1 main = TestUtil.NewMain(64))
            {
                FormAddFrame dialog = Open(main, false, -1);
                TestUtil.Get<TabControl>(dialog, "tabComponentType").SelectedIndex = 2;
                TestUtil.Call(dialog, "LoadComponentFile", 2, wf);
                dialog.numWFPositionY.Value = 0.2m;
                TestUtil.Get<CheckBox>(dialog, "checkBox1").Checked = true;
                // With checkBox1 checked, numericUpDown5 = 3 ends up as both rateX and rateY in
                // the scene.
                TestUtil.SetValue(dialog, "numericUpDown5", 3);
                TestUtil.Get<CheckBox>(dialog, "checkBox_WF_Mask").Checked = true;
                TestUtil.Get<TextBox>(dialog, "textBoxWFMaskFile").Text = TestUtil.Bitmap(folder, "m.bmp", 2, 2, (x, y) => 255);
                Assert.Equal(0.0002m, dialog.numericUpDown14.Value);
                // 4 samples × 8 µm × rate 3 gives 96 µm, shown as 0.096.
                Assert.Equal(0.096m, TestUtil.Get<NumericUpDown>(dialog, "numericUpDown12").Value);
                Assert.Equal(0, TestUtil.Call(dialog, "AddSettingObject"));
                Close(dialog);
                SceneComponent* c = SceneUtil.GetAt(&main.HoloField->scene, 0);
                Assert.Equal(2e-4, c->posY, 12);
                Assert.Equal(new[] { 3.0, 3.0 }, new[] { c->rateX, c->rateY });
                // A checked mask box with a mask file set gives useMask = 1.
                Assert.Equal(1, c->useMask);
                Assert.Equal("f.wf", System.IO.Path.GetFileName(SceneUtil.GetString(c->fileName)));
            }
        }

        [Fact]
        public void EmptyNameDuplicateNameAndMissingFileAreRefused()
        {
            string folder = TestUtil.NewFolder();
            using (Form1 main = TestUtil.NewMain(64))
            {
                FormAddFrame dialog = Open(main, false, -1);
                // The first refusal comes with a name present (Object0) but no file loaded. Each
                // of the three refusals must show exactly one message box, and WithMessageBoxes
                // returns how many were shown.
                int boxes = TestUtil.WithMessageBoxes(() => Assert.Equal(-1, TestUtil.Call(dialog, "AddSettingObject")));
                TestUtil.Call(dialog, "LoadComponentFile", 0, TestUtil.Bitmap(folder, "p.bmp", 2, 2, (x, y) => 9));
                TestUtil.Get<TextBox>(dialog, "textObjectName").Text = "";
                // Now a file is loaded but the name is empty, which is refused.
                boxes += TestUtil.WithMessageBoxes(() => Assert.Equal(-1, TestUtil.Call(dialog, "AddSettingObject")));
                TestUtil.Get<TextBox>(dialog, "textObjectName").Text = "A";
                Assert.Equal(0, TestUtil.Call(dialog, "AddSettingObject"));
                Close(dialog);
                dialog = Open(main, false, -1);
                TestUtil.Call(dialog, "LoadComponentFile", 0, TestUtil.Bitmap(folder, "q.bmp", 2, 2, (x, y) => 9));
                TestUtil.Get<TextBox>(dialog, "textObjectName").Text = "A";
                // A second dialog reuses the name A, which the first dialog already gave to a
                // component. Names are checked against the whole scene, not only within one
                // dialog.
                boxes += TestUtil.WithMessageBoxes(() => Assert.Equal(-1, TestUtil.Call(dialog, "AddSettingObject")));
                Close(dialog);
                // Three refusals, three boxes, and only the accepted component reached the scene
                // and the list.
                Assert.Equal(3, boxes);
                Assert.Equal(1, SceneUtil.CountComponents(&main.HoloField->scene));
                Assert.Single(main.ObjectList.Objects);
            }
        }

        [Fact]
        public void EditModeChangesTheSelectedComponent()
        {
            string folder = TestUtil.NewFolder();
            using (Form1 main = TestUtil.NewMain(64))
            {
                FormAddFrame dialog = Open(main, false, -1);
                TestUtil.Call(dialog, "LoadComponentFile", 0, TestUtil.Bitmap(folder, "p.bmp", 4, 4, (x, y) => 100));
                TestUtil.SetValue(dialog, "num2DPositionX", 1);
                TestUtil.Call(dialog, "AddSettingObject");
                Close(dialog);
                // Reopened in edit mode on index 0, the dialog reads back name and position from
                // the existing component.
                dialog = Open(main, true, 0);
                Assert.Equal("Object0", TestUtil.Get<TextBox>(dialog, "textObjectName").Text);
                Assert.Equal(1m, TestUtil.Get<NumericUpDown>(dialog, "num2DPositionX").Value);
                TestUtil.SetValue(dialog, "num2DPositionX", 2);
                TestUtil.Get<TextBox>(dialog, "textObjectName").Text = "Moved";
                Assert.Equal(0, TestUtil.Call(dialog, "AddSettingObject"));
                Close(dialog);
                SceneComponent* c = SceneUtil.GetAt(&main.HoloField->scene, 0);
                // Editing replaces component 0 instead of adding a second one.
                Assert.Equal(1, SceneUtil.CountComponents(&main.HoloField->scene));
                Assert.Equal(2e-3, c->posX, 12);
                Assert.Equal("Moved", main.ObjectList.Objects[0].Name);
                // The scene holds 2e-3 m while the object list keeps the 2 mm as entered.
                Assert.Equal(2, main.ObjectList.Objects[0].PositionX, 9);
            }
        }
    }
}
