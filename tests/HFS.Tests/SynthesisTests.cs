/*
 * These tests build a small main window through TestUtil and add scene components to it. They
 * drive the hologram settings form's private fields and methods by reflection, then read back the
 * files it writes to check amplitude, phase, occlusion, segment stitching, file output, settings
 * round-trips, halving, z order and threading. Open must run before Run, because Run works on a
 * form whose load handler has already run and whose output folder and name are set. Add keeps the
 * native scene and the object list in step, so components can later be deleted by index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using HologramFieldLib;
using Xunit;
using Complex = System.Numerics.Complex;

namespace HFS.Tests
{
    /// <summary>
    /// Declared unsafe because the tests and Add dereference the main window's HoloField pointer.
    /// </summary>
    public unsafe class SynthesisTests
    {
        /// <summary>
        /// Owner and the shared settings object are assigned before the load handler is invoked by
        /// reflection; only then are the output folder and base name typed into the text boxes.
        /// </summary>
        static FormSetHologramParam Open(Form1 main, string folder, string name)
        {
            FormSetHologramParam form = new FormSetHologramParam();
            form.Owner = main;
            form.AppSettingData = main.AppSettingData;
            TestUtil.Call(form, "FormSetHologramParam_Load", form, EventArgs.Empty);
            TestUtil.Get<TextBox>(form, "textSaveFolderPath").Text = folder;
            TestUtil.Get<TextBox>(form, "textSaveFileName").Text = name;
            return form;
        }

        /// <summary>
        /// Tab index 1 selects segmented sampling and 0 whole-field sampling. UpdateFieldParam is
        /// called before the mode flag is set and Synthesize runs. The whole log text is returned
        /// so callers can search it.
        /// </summary>
        static string Run(FormSetHologramParam form, bool segmented)
        {
            TestUtil.Get<TabControl>(form, "tabSamplingSetting").SelectedIndex = segmented ? 1 : 0;
            TestUtil.Call(form, "UpdateFieldParam");
            form.IsSegCalcMode = segmented;
            TestUtil.Call(form, "Synthesize", form);
            return TestUtil.Get<TextBox>(form, "textLog").Text;
        }

        /// <summary>
        /// The name is "C" plus the current count, so components are numbered in the order they are
        /// added. The component goes into the native scene through the pointer and its data into
        /// ObjectList, so DeleteComponent(0) can remove both together.
        /// </summary>
        static void Add(Form1 main, int type, string file, double z, double sizeMm)
        {
            ObjectData data = new ObjectData("C" + main.ObjectList.Objects.Count, type, 0, 0, 0, z, false, 1, 0, sizeMm, file, 0, 0, 1, -1, -1, 0.5, 0.5);
            SceneUtil.Add(&main.HoloField->scene, main.MakeComponent(data));
            main.ObjectList.Add(data);
        }

        /// <summary>
        /// The reader returns real and imaginary parts interleaved, so sample n is (d[2n],
        /// d[2n+1]). The pitches and wavelength are read but dropped, and callers index the result
        /// row by row as j * nx + i.
        /// </summary>
        static Complex[] ReadField(string path)
        {
            int nx, ny;
            double px, py, wl;
            double[] d = SceneUtil.ReadWaveField(path, out nx, out ny, out px, out py, out wl);
            Complex[] f = new Complex[nx * ny];
            for (int n = 0; n < f.Length; n++) f[n] = new Complex(d[2 * n], d[2 * n + 1]);
            return f;
        }

        /// <summary>
        /// Sums squared magnitudes, i.e. total intensity, so two fields can be compared by a single
        /// number.
        /// </summary>
        static double Energy(Complex[] f)
        {
            double e = 0;
            foreach (Complex c in f) e += c.Magnitude * c.Magnitude;
            return e;
        }

        /// <summary>
        /// A 32 x 32 checkerboard of 8-pixel squares (gray 255 and 64) is 0.256 mm wide, one pixel
        /// per 8 um sample. It is saved as a wave field at z -1, then removed, and the field is put
        /// back as type 2 at z +1, 0.512 mm wide (the whole 64-sample plane). Propagating it back
        /// must restore the picture.
        /// </summary>
        [Fact]
        public void PictureToThePlaneAndBackKeepsItsAmplitude()
        {
            string folder = TestUtil.NewFolder();
            string picture = TestUtil.Bitmap(folder, "p.bmp", 32, 32, (x, y) => (x / 8 + y / 8) % 2 == 0 ? 255 : 64);
            using (Form1 main = TestUtil.NewMain(64))
            {
                Add(main, 0, picture, -1, 0.256);
                FormSetHologramParam form = Open(main, folder, "holo");
                TestUtil.Get<CheckBox>(form, "checkSaveAsWf").Checked = true;
                Run(form, false);
                string wf = Path.Combine(folder, "holo.wf");
                Assert.True(File.Exists(wf));
                main.DeleteComponent(0);
                Add(main, 2, wf, 1, 0.512);
                TestUtil.Get<TextBox>(form, "textSaveFileName").Text = "back";
                Run(form, false);
                Complex[] back = ReadField(Path.Combine(folder, "back.wf"));
                // The picture covers samples 16..47; only 20..43 is checked, so the edge ringing
                // is kept out.
                for (int j = 20; j < 44; j++)
                {
                    for (int i = 20; i < 44; i++)
                    {
                        // Rows are flipped: j = 20 gives y = 31 - 4 = 27. With i = 20, x = 4, and
                        // 4/8 + 27/8 = 3 is odd, so the gray is 64 and the amplitude is
                        // sqrt(64/255) ≈ 0.50, within 0.08.
                        int x = i - 16, y = 31 - (j - 16);
                        double expected = Math.Sqrt(((x / 8 + y / 8) % 2 == 0 ? 255 : 64) / 255.0);
                        Assert.InRange(back[j * 64 + i].Magnitude, expected - 0.08, expected + 0.08);
                    }
                }
            }
        }

        [Fact]
        public void PointSourceGivesThePhaseKrBetweenTwoSamples()
        {
            // A 16 x 16 grid at 8 um pitch; sample (8, 8) lies directly above the point source,
            // 0.01 below the plane.
            Grid g = new Grid { Nx = 16, Ny = 16, WholeNx = 16, WholeNy = 16, Px = 8e-6, Py = 8e-6 };
            Complex[] field = new Complex[256];
            List<PointSource> sources = new List<PointSource> { new PointSource { X = 0, Y = 0, Z = -0.01, Amplitude = 1, Phase = 0.3 } };
            Synthesizer.AddPointSources(field, g, 0, sources, 633e-9, 1, 0);
            double k = 2 * Math.PI / 633e-9;
            // Sample (13, 11) is 5 and 3 pitches off axis, i.e. 40 um and 24 um away, so r2 is
            // slightly more than r1 = 0.01.
            double r1 = Math.Sqrt(0.01 * 0.01), r2 = Math.Sqrt(0.01 * 0.01 + Math.Pow(5 * 8e-6, 2) + Math.Pow(3 * 8e-6, 2));
            // IEEERemainder wraps both phases into [-pi, pi]. The source phase 0.3 cancels in the
            // difference, so only k * (r2 - r1) remains.
            double expected = Math.IEEERemainder(k * (r2 - r1), 2 * Math.PI);
            double actual = Math.IEEERemainder(field[11 * 16 + 13].Phase - field[8 * 16 + 8].Phase, 2 * Math.PI);
            Assert.Equal(expected, actual, 6);
            // With amplitude 1 the magnitude falls as 1 / r2, about 100 here, checked to 3
            // decimals.
            Assert.Equal(1 / r2, field[11 * 16 + 13].Magnitude, 3);
            // Outside the diffraction cone nothing arrives.
            Synthesizer.AddPointSources(field = new Complex[256], g, 0, sources, 633e-9, 0.001, 0);
            // Only the sixth argument changed from 1 to 0.001, and the off-axis sample must then
            // stay exactly zero.
            Assert.Equal(0, field[11 * 16 + 13].Magnitude);
        }

        /// <summary>
        /// A bright 16 x 16 picture at z -2 sits behind a black 40 x 40 one at z -1, which is 0.32
        /// mm wide and covers it. Without the switch-back option the bright one shines through;
        /// with it the field must lose at least 95 % of its energy.
        /// </summary>
        [Fact]
        public void SilhouetteBlocksAComponentBehindAnother()
        {
            string folder = TestUtil.NewFolder();
            using (Form1 main = TestUtil.NewMain(64))
            {
                Add(main, 0, TestUtil.Bitmap(folder, "bright.bmp", 16, 16, (x, y) => 255), -2, 0.128);
                Add(main, 0, TestUtil.Bitmap(folder, "dark.bmp", 40, 40, (x, y) => 0), -1, 0.32);
                FormSetHologramParam form = Open(main, folder, "open");
                TestUtil.Get<CheckBox>(form, "checkSaveAsWf").Checked = true;
                Run(form, false);
                TestUtil.Get<CheckBox>(form, "checkBox_UseSwitchBack").Checked = true;
                TestUtil.Get<TextBox>(form, "textSaveFileName").Text = "blocked";
                // The log must carry the switch-back message, showing the option was taken up.
                Assert.Contains("スイッチバック法を使用します", Run(form, false));
                double open = Energy(ReadField(Path.Combine(folder, "open.wf")));
                double blocked = Energy(ReadField(Path.Combine(folder, "blocked.wf")));
                Assert.True(open > 100);
                Assert.True(blocked < 0.05 * open, blocked + " / " + open);
            }
        }

        /// <summary>
        /// One field is computed whole with point pitches of 1000, then again in 64 x 64 segments
        /// with the same pitches. The segmented run must write four segment files, the stitched
        /// scene and four image kinds but no INTE image. The stitched field must match the whole
        /// one within 0.1 % of its energy.
        /// </summary>
        [Fact]
        public void SegmentedRunWritesItsFilesAndMatchesTheWholeField()
        {
            string folder = TestUtil.NewFolder();
            using (Form1 main = TestUtil.NewMain(64))
            {
                Add(main, 0, TestUtil.Bitmap(folder, "p.bmp", 24, 24, (x, y) => (x * 7 + y * 3) % 256), -1, 0.192);
                // Type 1 takes the VRML text; the model sits farther back, at z -3.
                Add(main, 1, TestUtil.Text(folder, "m.wrl", TestUtil.Cube), -3, 0.1);
                FormSetHologramParam form = Open(main, folder, "h");
                TestUtil.SetValue(form, "numPx", 1000);
                TestUtil.SetValue(form, "numPy", 1000);
                TestUtil.Get<CheckBox>(form, "checkSaveAsWf").Checked = true;
                Run(form, false);
                TestUtil.Get<CheckBox>(form, "checkBoxSegSaveAllSceneLw").Checked = true;
                TestUtil.SetValue(form, "numSegNx", 64);
                TestUtil.SetValue(form, "numSegNy", 64);
                TestUtil.SetValue(form, "numSegPx", 1000);
                TestUtil.SetValue(form, "numSegPy", 1000);
                string log = Run(form, true);
                // The log is added to each failure message, so a missing file shows what the run
                // reported.
                foreach (string name in new[] { "h_0_0.wf", "h_1_0.wf", "h_0_1.wf", "h_1_1.wf", "AllScene.lw", "h_AMPL.bmp", "h_PHAS.bmp", "h_REAL.bmp", "h_IMAG.bmp" })
                {
                    Assert.True(File.Exists(Path.Combine(folder, name)), name + "\n" + log);
                }
                Assert.False(File.Exists(Path.Combine(folder, "h_INTE.bmp")));
                Complex[] whole = ReadField(Path.Combine(folder, "h.wf"));
                Complex[] stitched = ReadField(Path.Combine(folder, "AllScene.lw"));
                double error = 0;
                // Squared error summed over the whole field's length, so the stitched field must
                // have at least that many samples.
                for (int n = 0; n < whole.Length; n++) error += (whole[n] - stitched[n]).Magnitude * (whole[n] - stitched[n]).Magnitude;
                Assert.True(error < 1e-3 * Energy(whole), error + " / " + Energy(whole));
            }
        }

        /// <summary>
        /// With no save box checked, a run only logs its timing and leaves the folder holding just
        /// the input picture. With wf, bmp and xml checked, each full path must appear in the log
        /// and no error text may appear.
        /// </summary>
        [Fact]
        public void OutputFileNamesAndTheTimingOnlyRun()
        {
            string folder = TestUtil.NewFolder();
            using (Form1 main = TestUtil.NewMain(32))
            {
                Add(main, 0, TestUtil.Bitmap(folder, "p.bmp", 8, 8, (x, y) => 200), -1, 0.064);
                FormSetHologramParam form = Open(main, folder, "none");
                string log = Run(form, false);
                Assert.Contains("計算時間", log);
                Assert.Equal(new[] { "p.bmp" }, Array.ConvertAll(Directory.GetFiles(folder), Path.GetFileName));
                TestUtil.Get<TextBox>(form, "textSaveFileName").Text = "out";
                TestUtil.Get<CheckBox>(form, "checkSaveAsWf").Checked = true;
                TestUtil.Get<CheckBox>(form, "checkSaveAsBmp").Checked = true;
                TestUtil.Get<CheckBox>(form, "checkSaveSettingXml").Checked = true;
                log = Run(form, false);
                foreach (string name in new[] { "out.wf", "out.bmp", "out.xml" }) Assert.Contains(Path.Combine(folder, name), log);
                // The bitmap must have the hologram's 32 x 32 samples.
                Assert.Equal(new System.Drawing.Size(32, 32), new System.Drawing.Bitmap(Path.Combine(folder, "out.bmp")).Size);
                Assert.DoesNotContain("エラー", log);
            }
        }

        /// <summary>
        /// Values saved under de-DE must load under en-US, so the XML cannot depend on the decimal
        /// separator. A file without the expected content must be refused with false.
        /// </summary>
        [Fact]
        public void HologramSettingsFileSavedAndOpenedAgainAndBrokenFileRefused()
        {
            string folder = TestUtil.NewFolder();
            using (Form1 main = TestUtil.NewMain(32))
            {
                FormSetHologramParam form = Open(main, folder, "x");
                TestUtil.SetValue(form, "numNx", 128);
                TestUtil.SetValue(form, "numWaveLength", 532);
                // Saved where the decimal separator is a comma, opened where it is a point.
                TestUtil.InCulture("de-DE", () => TestUtil.Call(form, "SaveXmlFile", Path.Combine(folder, "s.xml")));
                TestUtil.SetValue(form, "numNx", 8);
                // Pushes nx 8 into the field, so loading has something to overwrite.
                TestUtil.Call(form, "UpdateFieldParam");
                TestUtil.InCulture("en-US", () => Assert.Equal(true, TestUtil.Call(form, "LoadXmlFile", Path.Combine(folder, "s.xml"))));
                // Loading alone does not refresh the controls; UpdateControlls copies the loaded
                // values into them.
                TestUtil.Call(form, "UpdateControlls");
                Assert.Equal(128m, TestUtil.Get<NumericUpDown>(form, "numNx").Value);
                Assert.Equal(532m, TestUtil.Get<NumericUpDown>(form, "numWaveLength").Value);
                Assert.Equal(false, TestUtil.Call(form, "LoadXmlFile", TestUtil.Text(folder, "b.xml", "<WaveFieldApp><x/></WaveFieldApp>")));
                // The refused file must leave the field's nx at the loaded 128.
                Assert.Equal(128, main.HoloField->nx);
            }
        }

        /// <summary>
        /// Each pair is a control and its halving handler; 4095 / 2 must round down to 2047 rather
        /// than leave a fraction.
        /// </summary>
        [Fact]
        public void HalvingAnOddSampleCountKeepsItWhole()
        {
            using (Form1 main = TestUtil.NewMain(32))
            {
                FormSetHologramParam form = Open(main, TestUtil.NewFolder(), "x");
                foreach (string[] pair in new[] { new[] { "numNx", "buttonNxWaru2_Click" }, new[] { "numNy", "buttonNyWaru2_Click" },
                    new[] { "numSegNx", "buttonSegNxHalf_Click" }, new[] { "numSegNy", "buttonSegNyHalf_Click" } })
                {
                    TestUtil.SetValue(form, pair[0], 4095);
                    TestUtil.Call(form, pair[1], form, EventArgs.Empty);
                    Assert.Equal(2047m, TestUtil.Get<NumericUpDown>(form, pair[0]).Value);
                }
            }
        }

        [Fact]
        public void ComponentsAreOrderedFarToNearAtAnyDistance()
        {
            ObjectList list = new ObjectList();
            // z values 20000, -5 and 15000 are added out of order.
            foreach (double z in new[] { 20000, -5, 15000 }) list.Add(new ObjectData("z" + z, 0, 0, 0, 0, z, false, 1, 0, 1, "f", 0, 0, 0, 0, 0, 0, 0));
            // Runs on a task with a 5 s wait, so a sort that never returns fails the test instead
            // of hanging it.
            System.Threading.Tasks.Task<List<ObjectData>> sort = System.Threading.Tasks.Task.Run(() => list.GetZSortedList());
            Assert.True(sort.Wait(5000), "GetZSortedList does not end");
            Assert.Equal(new[] { -5.0, 15000, 20000 }, sort.Result.ConvertAll(o => o.PositionZ).ToArray());
        }

        /// <summary>
        /// Two runs, the second with an unwritable output. The button must come back enabled each
        /// time, the log must carry the timing, and error text must appear only for the blocked
        /// run. Every log change must happen on the test's own thread.
        /// </summary>
        [Fact]
        public void CalculateButtonRunsOnTheWorkerAndLogsOnTheFormsThread()
        {
            string folder = TestUtil.NewFolder();
            using (Form1 main = TestUtil.NewMain(32))
            {
                Add(main, 0, TestUtil.Bitmap(folder, "p.bmp", 8, 8, (x, y) => 200), -1, 0.064);
                FormSetHologramParam form = Open(main, folder, "w");
                // Shown so the form has a window handle and the worker can post its log updates
                // back.
                form.Show();
                TestUtil.Get<CheckBox>(form, "checkSaveAsWf").Checked = true;
                List<int> threads = new List<int>();
                TextBox log = TestUtil.Get<TextBox>(form, "textLog");
                // Records the thread of every log change, to compare with the test thread later.
                log.TextChanged += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
                Button calc = TestUtil.Get<Button>(form, "buttonCalcHolo");
                // A file that cannot be written is reported in the log, and the form is usable again.
                foreach (bool blocked in new[] { false, true })
                {
                    // A directory named like the output file makes writing b.wf fail.
                    if (blocked) Directory.CreateDirectory(Path.Combine(folder, "b.wf"));
                    TestUtil.Get<TextBox>(form, "textSaveFileName").Text = blocked ? "b" : "w";
                    log.Text = "";
                    threads.Clear();
                    TestUtil.Call(form, "buttonCalcHolo_Click", calc, EventArgs.Empty);
                    // The worker runs asynchronously, so messages are pumped for up to 30 s until
                    // the button is enabled again.
                    DateTime end = DateTime.Now.AddSeconds(30);
                    while (calc.Enabled == false && DateTime.Now < end) Application.DoEvents();
                    Assert.True(calc.Enabled, log.Text);
                    Assert.Contains("計算時間", log.Text);
                    Assert.Equal(blocked, log.Text.Contains("エラー"));
                    Assert.All(threads, id => Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, id));
                }
                Assert.True(File.Exists(Path.Combine(folder, "w.wf")));
                form.Close();
            }
        }
    }
}
