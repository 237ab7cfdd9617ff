/*
 * Reflection helpers reach private controls and handlers by name, and file helpers write bitmaps
 * and text into a new temp folder. NewMain sets up a small main window, InCulture swaps the thread
 * culture for one action, and WithMessageBoxes closes dialogs with a timer. The assembly attribute
 * makes xUnit run these tests one after another, not in parallel.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using HFS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HFS.Tests
{
    /// <summary>
    /// Reaches the forms' private members, makes input files, and closes message boxes that a
    /// refusal opens.
    /// </summary>
    internal static class TestUtil
    {
        /// <summary>
        /// Covers public and non-public, instance and static members, so private fields and event
        /// handlers can be found by name.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            // An unknown name makes GetField return null, and the call then throws
            // NullReferenceException.
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // Unwraps TargetInvocationException so the test sees the called method's own
            // exception. The return value comes back boxed, e.g. LoadXmlFile's bool.
            try
            {
                return o.GetType().GetMethod(name, All).Invoke(o, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static void SetValue(object form, string control, double value)
        {
            // NumericUpDown throws if the value lies outside its Minimum..Maximum.
            Get<NumericUpDown>(form, control).Value = (decimal)value;
        }

        public static string NewFolder()
        {
            // The Guid in "N" format is 32 hex digits without hyphens, so each call gets a new
            // empty folder.
            string folder = Path.Combine(Path.GetTempPath(), "hfs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A main window with a small hologram (n x n samples of 8 um, 633 nm).
        /// </summary>
        public static unsafe Form1 NewMain(int n)
        {
            Form1 main = new Form1();
            // For example, n = 64 gives a plane 64 * 8 um = 0.512 mm wide.
            main.HoloField->nx = main.HoloField->ny = n;
            main.HoloField->px = main.HoloField->py = 8e-6;
            main.HoloField->wavelength = 633e-9;
            main.AppSettingData.SingleThreadPolygonNumber = 2;
            return main;
        }

        public static string Bitmap(string folder, string name, int width, int height, Func<int, int, int> gray)
        {
            string path = Path.Combine(folder, name);
            using (Bitmap b = new Bitmap(width, height))
            {
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        int g = gray(x, y);
                        // The same gray goes into red, green and blue; FromArgb throws outside
                        // 0..255, which is why callers take their gray value modulo 256.
                        b.SetPixel(x, y, Color.FromArgb(g, g, g));
                    }
                }
                b.Save(path, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            return path;
        }

        public static string Text(string folder, string name, string text)
        {
            // Returns the path so a file can be made inline in an argument.
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Runs the action with the thread's culture set to the named one.
        /// </summary>
        public static void InCulture(string name, Action action)
        {
            // Only CurrentCulture changes. The old one is restored in finally, so later code on
            // this thread gets it back even if the action throws.
            System.Globalization.CultureInfo old = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(name);
            try { action(); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = old; }
        }

        /// <summary>
        /// Six points and two four-sided faces, each list ended by -1: one in the z = 0 plane and
        /// one in the y = 0 plane.
        /// </summary>
        public const string Cube = "#VRML V2.0 utf8\nShape { geometry IndexedFaceSet {\n coord Coordinate { point [ 0 0 0, 2 0 0, 2 4 0, 0 4 0, 0 0 6, 2 0 6 ] }\n coordIndex [ 0 1 2 3 -1, 0 1 5 4 -1 ] } }\n";

        /// <summary>
        /// Runs the action while a timer closes every message box it opens, and counts them.
        /// </summary>
        public static int WithMessageBoxes(Action action)
        {
            int count = 0;
            // A Windows Forms timer ticks on the UI thread while messages are pumped, including
            // inside a modal dialog's loop.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Closes at most one matching form per 100 ms tick and counts each one it
                    // closes.
                    if (f.GetType().Name.Contains("MessageBox")) { count++; f.Close(); break; }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
            return count;
        }
    }
}
