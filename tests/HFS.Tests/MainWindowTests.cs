/*
 * Checks the main window's settings. A fresh Form1 starts with an empty scene and takes its
 * settings from the config file or from defaults. Values set in the settings dialog survive a save
 * and reload, a broken config file falls back to defaults, and the preview render changes with the
 * camera. The config file is deleted around the startup test so that each start sees a known
 * state.
 */
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace HFS.Tests
{
    public class MainWindowTests
    {
        static string ConfigPath()
        {
            // Application.UserAppDataPath ends in a version folder, and the config file sits one
            // level above it.
            return Path.GetDirectoryName(Application.UserAppDataPath) + @"\Config1_00.xml";
        }

        [Fact]
        public unsafe void StartsWithEmptySceneAndSettingsFromConfigOrDefaults()
        {
            File.Delete(ConfigPath());
            using (Form1 main = new Form1())
            {
                Assert.Equal(0, HologramFieldLib.SceneUtil.CountComponents(&main.HoloField->scene));
                Assert.Equal(4096, main.HoloField->nx);
                // Defaults are 4096 samples and 632.8 nm.
                Assert.Equal(632.8e-9, main.HoloField->wavelength, 15);
                Assert.False(main.IsNoDXD);
            }
            SettingData setting = new SettingData();
            setting.SetDefault();
            setting.HologramNx = 256;
            // The settings hold the wavelength in nanometres, and the window converts it to 532e-9
            // m.
            setting.HologramWaveLength = 532;
            setting.GetXmlDocument().Save(ConfigPath());
            try
            {
                using (Form1 main = new Form1())
                {
                    Assert.Equal(256, main.HoloField->nx);
                    Assert.Equal(532e-9, main.HoloField->wavelength, 15);
                }
            }
            finally
            {
                // Deleted in finally so a failed assert does not leave a 256-sample config for
                // later starts.
                File.Delete(ConfigPath());
            }
        }

        [Fact]
        public void SettingsFromTheDialogOkPathReadBackWithEveryValue()
        {
            using (Form1 main = TestUtil.NewMain(16))
            using (FormPreviewSetting dialog = new FormPreviewSetting())
            {
                // The dialog shares main's settings object, so SetAllParam writes straight into
                // main.AppSettingData, which is what gets saved below.
                dialog.AppSettingData = main.AppSettingData;
                // Fills the controls from the settings first, so values left alone round-trip
                // unchanged. The frame colour check below relies on this.
                TestUtil.Call(dialog, "AppSetDataToForm", main.AppSettingData);
                TestUtil.SetValue(dialog, "numericUpDown_HologramNx", 1234);
                TestUtil.SetValue(dialog, "numericUpDown_DiffuserSize", 0.3);
                TestUtil.Get<TextBox>(dialog, "textBox_CameraPositionZ").Text = "0.5";
                TestUtil.Get<PictureBox>(dialog, "pictureBox_BGColor").BackColor = Color.FromArgb(200, 10, 20, 30);
                dialog.checkboxUseCommonShading.Checked = true;
                dialog.comboboxShadingType.SelectedIndex = 2;
                dialog.numShadingLightY.Value = 0.25m;
                dialog.numShadingGamma.Value = 0.75m;
                TestUtil.Call(dialog, "SetAllParam");
                string path = Path.Combine(TestUtil.NewFolder(), "Config1_00.xml");
                main.AppSettingData.GetXmlDocument().Save(path);
                SettingData read = new SettingData().Load(path);
                Assert.Equal(1234, read.HologramNx);
                Assert.Equal(0.3, read.DiffuserSize, 6);
                // Camera coordinates are floats, hence 0.5f.
                Assert.Equal(0.5f, read.CameraPositionZ);
                // Alpha is compared too, through ToArgb.
                Assert.Equal(Color.FromArgb(200, 10, 20, 30).ToArgb(), ((Color)read.ColorBG).ToArgb());
                Assert.Equal(((Color)main.AppSettingData.ColorHoloFrame).ToArgb(), ((Color)read.ColorHoloFrame).ToArgb());
                Assert.True(read.UseCommonShading);
                Assert.Equal(2, read.ShadingType);
                Assert.Equal(0.25, read.ShadingLightY, 6);
                Assert.Equal(0.75, read.ShadingGamma, 6);
            }
        }

        [Fact]
        public void BrokenSettingsFileGivesDefaults()
        {
            // Truncated XML: LoadSetting returns full defaults instead of throwing.
            string path = TestUtil.Text(TestUtil.NewFolder(), "Config1_00.xml", "<SettingData><HologramNx>x</Holo");
            SettingData setting = Form1.LoadSetting(path);
            Assert.Equal(4096, setting.HologramNx);
            Assert.Equal(512, setting.PreviewImageWidth);
        }

        [Fact]
        public unsafe void PreviewDrawsADifferentPictureForADifferentCamera()
        {
            using (Form1 main = TestUtil.NewMain(512))
            {
                // Renders the same field twice, 64 × 64, moving only the camera 3 mm along x. A
                // single differing pixel is enough to pass.
                Bitmap first = Module1.Render(main.AppSettingData, main.HoloField, 64, 64);
                main.AppSettingData.CameraPositionX = 0.003f;
                Bitmap second = Module1.Render(main.AppSettingData, main.HoloField, 64, 64);
                bool differ = false;
                for (int y = 0; y < 64 && differ == false; y++)
                {
                    for (int x = 0; x < 64; x++) differ |= first.GetPixel(x, y) != second.GetPixel(x, y);
                }
                Assert.True(differ);
            }
        }
    }
}
