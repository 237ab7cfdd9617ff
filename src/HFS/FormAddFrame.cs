using System;
using System.Windows.Forms;
using HologramFieldLib;

namespace HFS
{
    public unsafe partial class FormAddFrame : Form
    {
        PolygonMeshComponent* AddPMC;
        PictureComponent* AddPC;
        WaveFieldComponent* AddWFC;

        public HologramField* HFmain;
        public bool IsEditMode;
        public int PreviewModelIndex;
        public FormAddFrame()
        {
            InitializeComponent();
            IsEditMode = false;
            PreviewModelIndex = -1;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonAddComponent_Click(object sender, EventArgs e)
        {
            // A return of -1 means the component was not added, so the dialog stays open with its
            // current input.
            if (AddSettingObject() != -1)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void FormAddFrame_Load(object sender, EventArgs e)
        {
            LoadInitParam();
            // When the shading settings come from the main parameters, the shading group is
            // locked.
            if (GetMainShadingParam() == true)
            {
                this.boxCommonShadingSetting.Enabled = false;
            }
            else
            {
                this.boxCommonShadingSetting.Enabled = true;
            }
            // This runs after the defaults are loaded, so in edit mode the component's values
            // replace the proposed name and settings.
            if (IsEditMode) SettingEditComponentParam();
        }

        private unsafe void LoadInitParam()
        {
            int NameIndex;
            // The default name counts the components already in the owner's scene, so a scene with
            // 3 components proposes "Object3". The Owner must be a Form1, or this cast throws.
            NameIndex = SceneUtil.CountComponents((Scene*)((Form1)this.Owner).HoloField);
            this.textObjectName.Text = "Object" + NameIndex.ToString();
            GetMainShadingParam();
        }

        private void num2DScaleRateW_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox2DKeepScaleRate.Checked == true)
            {
                decimal x = num2DScaleRateW.Value;
                num2DScaleRateH.Value = x;
            }
            // The shared handler always runs, whether or not the keep-rate box is checked. Setting
            // the partner value fires that control's own ValueChanged, so one edit can run this
            // handler more than once.
            num2DScaleRate_ValueChanged(sender, e);
        }
        private void num2DScaleRateH_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox2DKeepScaleRate.Checked == true)
            {
                decimal x = num2DScaleRateH.Value;
                num2DScaleRateW.Value = x;
            }
            num2DScaleRate_ValueChanged(sender, e);
        }
        private void num2DScaleRateD_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox2DKeepScaleRate.Checked == true)
            {
                // D drives both W and H here, while W and H each copy only into the other.
                decimal x = num2DScaleRateD.Value;
                num2DScaleRateW.Value = x;

                x = num2DScaleRateD.Value;
                num2DScaleRateH.Value = x;
            }
            num2DScaleRate_ValueChanged(sender, e);

        }
        private void num3DScaleRateW_ValueChanged(object sender, EventArgs e)
        {
            // For 3D, editing any one rate copies it to the other two axes when the keep-rate box
            // is checked.
            if (checkBox3DKeepScaleRate.Checked == true)
            {
                decimal x = num3DScaleRateW.Value;
                num3DScaleRateH.Value = x;

                x = num3DScaleRateW.Value;
                num3DScaleRateD.Value = x;
            }
            num3DScaleRate_ValueChanged(sender, e);
        }
        private void num3DScaleRateH_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox3DKeepScaleRate.Checked == true)
            {
                decimal x = num3DScaleRateH.Value;
                num3DScaleRateW.Value = x;

                x = num3DScaleRateH.Value;
                num3DScaleRateD.Value = x;
            }
            num3DScaleRate_ValueChanged(sender, e);
        }
        private void num3DScaleRateD_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox3DKeepScaleRate.Checked == true)
            {
                decimal x = num3DScaleRateD.Value;
                num3DScaleRateW.Value = x;

                x = num3DScaleRateD.Value;
                num3DScaleRateH.Value = x;
            }
            num3DScaleRate_ValueChanged(sender, e);
        }

        private void buttonOpenLWFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog LWfile = null;
            LWfile = new OpenFileDialog();
            LWfile.Filter = "WaveField形式(*.wf)|*.wf";

            if (LWfile.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Backslashes become forward slashes, so "C:\\data\\a.wf" is stored as "C:/data/a.wf".
            this.textWFFileName.Text = LWfile.FileName.Replace("\\", "/");
        }
    }
}
