/*
 * Dialog that builds or edits one scene component of three kinds, picture, polygon mesh or wave
 * field, one kind per tab, and hands it to the owning Form1's scene. Choosing a file creates a
 * native component for that tab. From then on, every value change on the tab is written straight
 * into that component, while the read-only [m] and size columns are derived for display. The owner
 * must be a Form1, and IsEditMode and PreviewModelIndex must be set before the form loads. On 追加
 * the selected tab's component goes into the scene and its pointer is cleared, so closing the form
 * frees only components the dialog still owns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using HologramFieldLib;

namespace HFS
{
    public unsafe partial class FormAddFrame : Form
    {
        /// <summary>
        /// The component being built on each tab (tabs 0, 1 and 2, in the order below). Each is
        /// null until a file is loaded or edit mode copies one, and the dialog owns it until
        /// AddSettingObject hands it to the scene.
        /// </summary>
        PolygonMeshComponent* AddPMC;
        PictureComponent* AddPC;
        WaveFieldComponent* AddWFC;

        public HologramField* HFmain;
        /// <summary>
        /// Read in the Load handler: set it true, together with PreviewModelIndex, before showing
        /// the form, to edit the scene component at that index instead of adding one.
        /// </summary>
        public bool IsEditMode;
        /// <summary>
        /// -1 means no component is being edited; in edit mode it is also the one index whose name
        /// may equal the entered name.
        /// </summary>
        public int PreviewModelIndex;
        public FormAddFrame()
        {
            InitializeComponent();
            IsEditMode = false;
            PreviewModelIndex = -1;
            // The wave-field tab's controls have no designer wiring; they behave as their twins on
            // the 2-D tab.
            numWFPositionX.ValueChanged += numWFPosition_ValueChanged;
            numWFPositionY.ValueChanged += numWFPosition_ValueChanged;
            numWFPositionZ.ValueChanged += numWFPosition_ValueChanged;
            // numericUpDown5, 6 and 4 are the W, H and D rates, as their places in the layout and
            // InitScaleRate's argument order show.
            numericUpDown5.ValueChanged += numWFScaleRate_ValueChanged;
            numericUpDown6.ValueChanged += numWFScaleRate_ValueChanged;
            numericUpDown4.ValueChanged += numWFScaleRate_ValueChanged;
            // Size columns W, H, D (10, 12, 8); each change refreshes their [m] twins 9, 11 and 7.
            numericUpDown10.ValueChanged += numWFScaleSize_ValueChanged;
            numericUpDown12.ValueChanged += numWFScaleSize_ValueChanged;
            numericUpDown8.ValueChanged += numWFScaleSize_ValueChanged;
            checkBox_WF_Mask.CheckedChanged += checkBox_WF_Mask_CheckedChanged;
            // Runs once so the mask-file group starts disabled, matching the unchecked box.
            checkBox_WF_Mask_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Closing runs FormAddFrame_FormClosed, which frees every component the dialog still
        /// holds, including an edit-mode copy.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonAddComponent_Click(object sender, EventArgs e)
        {
            // -1 means a message was already shown; the dialog stays open so the user can correct
            // the input.
            if (AddSettingObject() != -1)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void FormAddFrame_Load(object sender, EventArgs e)
        {
            // Order matters: LoadInitParam fills the common shading values first, and edit mode
            // then overwrites the controls with the component's own values.
            LoadInitParam();
            if (GetMainShadingParam() == true)
            {
                // With common shading on, the per-object shading group is locked.
                this.boxCommonShadingSetting.Enabled = false;
            }
            else
            {
                this.boxCommonShadingSetting.Enabled = true;
            }
            if (IsEditMode) SettingEditComponentParam();
        }

        private unsafe void LoadInitParam()
        {
            int NameIndex;
            // The default name is Object plus the current component count, e.g. Object3 with three
            // components; it can still clash with an existing name, which AddSettingObject
            // rejects.
            NameIndex = SceneUtil.CountComponents((Scene*)((Form1)this.Owner).HoloField);
            this.textObjectName.Text = "Object" + NameIndex.ToString();
            GetMainShadingParam();
        }

        private void num2DScaleRateW_ValueChanged(object sender, EventArgs e)
        {
            // Keep-rate copies W into H. Setting H raises its handler, which copies H back to W; W
            // already holds that value, and NumericUpDown raises ValueChanged only on a real
            // change, so the chain stops after one round.
            if (checkBox2DKeepScaleRate.Checked == true)
            {
                decimal x = num2DScaleRateW.Value;
                num2DScaleRateH.Value = x;
            }
            // Runs for every edit, copied or not, so the component and the size columns follow the
            // rate.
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
            // D drives both W and H, but W and H never write D, so D can differ from them even
            // with the box checked.
            if (checkBox2DKeepScaleRate.Checked == true)
            {
                decimal x = num2DScaleRateD.Value;
                num2DScaleRateW.Value = x;

                x = num2DScaleRateD.Value;
                num2DScaleRateH.Value = x;
            }
            num2DScaleRate_ValueChanged(sender, e);

        }
        private void num3DScaleRateW_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the 2-D tab, each 3-D rate copies itself to both others, so all three stay
            // equal while the box is checked.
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

            // Cancelling leaves the current file and component untouched.
            if (LWfile.ShowDialog() != DialogResult.OK)
            {
                LWfile.Dispose();
                return;
            }

            // The box shows forward slashes; the loader gets the dialog's path unchanged.
            this.textWFFileName.Text = LWfile.FileName.Replace("\\", "/");
            LoadComponentFile(2, LWfile.FileName);
            LWfile.Dispose();
        }

        private void buttonWFMaskFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog Maskfile = null;
            Maskfile = new OpenFileDialog();
            Maskfile.Filter = "Bitmap形式(*.bmp)|*.bmp";

            if (Maskfile.ShowDialog() != DialogResult.OK)
            {
                Maskfile.Dispose();
                return;
            }

            // Only the path is kept here; it reaches the component in AddSettingObject through
            // SceneUtil.SetMask.
            this.textBoxWFMaskFile.Text = Maskfile.FileName.Replace("\\", "/");
            Maskfile.Dispose();
        }

        private void buttonOpen2DFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog BMPfile = null;
            BMPfile = new OpenFileDialog();
            BMPfile.Filter = "Bitmap形式(*.bmp)|*.bmp";

            if (BMPfile.ShowDialog() != DialogResult.OK)
            {
                BMPfile.Dispose();
                return;
            }

            this.text2DFileName.Text = BMPfile.FileName.Replace("\\", "/");
            // Tab 0 is the picture; any previous picture component is freed first.
            LoadComponentFile(0, BMPfile.FileName);
            BMPfile.Dispose();
        }

        private void buttonOpen3DFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog Meshfile = null;
            Meshfile = new OpenFileDialog();
            Meshfile.Filter = "ポリゴンメッシュ形式(*.wrl;*.dxf;*.pov)|*.wrl;*.dxf;*.pov";

            if (Meshfile.ShowDialog() != DialogResult.OK)
            {
                Meshfile.Dispose();
                return;
            }

            this.text3DFileName.Text = Meshfile.FileName.Replace("\\", "/");
            // Tab 1 is the polygon mesh.
            LoadComponentFile(1, Meshfile.FileName);
            Meshfile.Dispose();
        }

        private void button3DSetMaterial_Click(object sender, EventArgs e)
        {
            OpenFileDialog Texturefile = null;
            Texturefile = new OpenFileDialog();
            Texturefile.Filter = "Bitmap形式(*.bmp)|*.bmp";

            if (Texturefile.ShowDialog() != DialogResult.OK)
            {
                Texturefile.Dispose();
                return;
            }

            // Only the file name, without its folder, is shown.
            this.textBoxSelectedMaterialName.Text = Path.GetFileName(Texturefile.FileName);
            // Without a loaded mesh only the name is shown.
            if (AddPMC != null)
            {
                // The mesh's previous material is freed before it is replaced.
                if (AddPMC->material != null) Module1.DeleteMaterialComponent(AddPMC->material, 1u);
                AddPMC->material = SceneUtil.NewMaterial(Texturefile.FileName);
            }
            Texturefile.Dispose();
        }

        // Makes the tab's own component from a file; its size at rate 1 comes from the file. A file
        // that cannot be read is reported and leaves the tab without a component.
        private unsafe void LoadComponentFile(int Tab, string FileName)
        {
            // The tab's old component is freed first, so loading a second file never leaves two
            // alive for one tab.
            FreeComponent(Tab);
            try
            {
                if (Tab == 0)
                {
                    HologramField* HF = ((Form1)this.Owner).HoloField;
                    // The picture is built with the owner's field px and py values.
                    AddPC = SceneUtil.NewPicture(FileName, HF->px, HF->py);
                    // Zero rates become 1 before the handlers below copy the tab's current
                    // position, rate and, for meshes, rotation and shading into the new component.
                    InitScaleRate(num2DScaleRateW, num2DScaleRateH, num2DScaleRateD);
                    num2DPosition_ValueChanged(this, EventArgs.Empty);
                    num2DScaleRate_ValueChanged(this, EventArgs.Empty);
                }
                else if (Tab == 1)
                {
                    AddPMC = SceneUtil.NewMesh(FileName);
                    InitScaleRate(num3DScaleRateW, num3DScaleRateH, num3DScaleRateD);
                    num3DPosition_ValueChanged(this, EventArgs.Empty);
                    num3DRotation_ValueChanged(this, EventArgs.Empty);
                    group3DShading_ValueChanged(this, EventArgs.Empty);
                    num3DScaleRate_ValueChanged(this, EventArgs.Empty);
                }
                else
                {
                    AddWFC = SceneUtil.NewWaveField(FileName);
                    InitScaleRate(numericUpDown5, numericUpDown6, numericUpDown4);
                    numWFPosition_ValueChanged(this, EventArgs.Empty);
                    numWFScaleRate_ValueChanged(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ファイルを読み込めませんでした。\n" + ex.Message, "構成要素の追加・設定", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        // Rates still at the designer's 0 would give a zero size, so a new file starts at rate 1.
        private void InitScaleRate(NumericUpDown W, NumericUpDown H, NumericUpDown D)
        {
            // A rate already set, for example 2.5 from an earlier file, is kept.
            if (W.Value == 0) W.Value = 1;
            if (H.Value == 0) H.Value = 1;
            if (D.Value == 0) D.Value = 1;
        }

        private unsafe void FreeComponent(int Tab)
        {
            if (Tab == 0 && AddPC != null) Module1.DeletePictureComponent(AddPC, 1u);
            if (Tab == 1 && AddPMC != null) Module1.DeletePolygonMeshComponent(AddPMC, 1u);
            if (Tab == 2 && AddWFC != null) Module1.DeleteWaveFieldComponent(AddWFC, 1u);
            // The pointer is cleared even when nothing was freed, so this can be called any number
            // of times.
            if (Tab == 0) AddPC = null;
            if (Tab == 1) AddPMC = null;
            if (Tab == 2) AddWFC = null;
        }

        // Sets a control to a value held within its range.
        private void SetClamped(NumericUpDown Control, double Value)
        {
            // The cast comes before clamping, so a NaN or a double outside decimal's range throws
            // OverflowException here.
            decimal x = (decimal)Value;
            // Example: 250000 into a control with Maximum 100000 shows 100000.
            Control.Value = Math.Max(Control.Minimum, Math.Min(Control.Maximum, x));
        }

        // The editable columns are millimetres; the [m] columns show the same value x 1e-3.
        private void SetMeters(NumericUpDown Source, NumericUpDown Meter)
        {
            // Example: 250 in the editable column shows 0.250000 in the [m] column.
            SetClamped(Meter, (double)Source.Value * 1e-3);
        }

        private void num2DPosition_ValueChanged(object sender, EventArgs e)
        {
            SetMeters(num2DPositionX, num2DPositionMeterX);
            SetMeters(num2DPositionY, num2DPositionMeterY);
            SetMeters(num2DPositionZ, num2DPositionMeterZ);
            // The component stores metres: 250 mm becomes posX 0.25. Before a file is loaded only
            // the display changes.
            if (AddPC != null) SetPosition((SceneComponent*)AddPC, num2DPositionX, num2DPositionY, num2DPositionZ);
        }
        private void num3DPosition_ValueChanged(object sender, EventArgs e)
        {
            SetMeters(num3DPositionX, num3DPositionMeterX);
            SetMeters(num3DPositionY, num3DPositionMeterY);
            SetMeters(num3DPositionZ, num3DPositionMeterZ);
            if (AddPMC != null) SetPosition((SceneComponent*)AddPMC, num3DPositionX, num3DPositionY, num3DPositionZ);
        }
        private void numWFPosition_ValueChanged(object sender, EventArgs e)
        {
            SetMeters(numWFPositionX, numericUpDown13);
            SetMeters(numWFPositionY, numericUpDown14);
            SetMeters(numWFPositionZ, numericUpDown15);
            if (AddWFC != null) SetPosition((SceneComponent*)AddWFC, numWFPositionX, numWFPositionY, numWFPositionZ);
        }

        /// <summary>
        /// Writes all three axes from the controls at once, so a change on one axis rewrites the
        /// other two as well.
        /// </summary>
        private void SetPosition(SceneComponent* Component, NumericUpDown X, NumericUpDown Y, NumericUpDown Z)
        {
            Component->posX = (double)X.Value * 1e-3;
            Component->posY = (double)Y.Value * 1e-3;
            Component->posZ = (double)Z.Value * 1e-3;
        }

        // The rates go into the component and the bounding box shows size at rate 1 x rate (mm).
        private void num2DScaleRate_ValueChanged(object sender, EventArgs e)
        {
            if (AddPC != null) SetScale((SceneComponent*)AddPC, num2DScaleRateW, num2DScaleRateH, num2DScaleRateD, num2DScaleSizeW, num2DScaleSizeH, num2DScaleSizeD);
        }
        private void num3DScaleRate_ValueChanged(object sender, EventArgs e)
        {
            if (AddPMC != null) SetScale((SceneComponent*)AddPMC, num3DScaleRateW, num3DScaleRateH, num3DScaleRateD, num3DSizeValueW, num3DSizeValueH, num3DSizeValueD);
        }
        private void numWFScaleRate_ValueChanged(object sender, EventArgs e)
        {
            // Keep scale rate: the edited rate goes to W and H, as on the 2-D tab.
            if (checkBox1.Checked == true)
            {
                // The sender picks the source; a call with any other sender, as from
                // LoadComponentFile, takes W.
                decimal x = (sender == numericUpDown6) ? numericUpDown6.Value : ((sender == numericUpDown4) ? numericUpDown4.Value : numericUpDown5.Value);
                // Setting W re-enters this handler with W as sender, which also copies to H;
                // values already equal raise no ValueChanged, so the recursion ends after one
                // level.
                numericUpDown5.Value = x;
                numericUpDown6.Value = x;
            }
            if (AddWFC != null) SetScale((SceneComponent*)AddWFC, numericUpDown5, numericUpDown6, numericUpDown4, numericUpDown10, numericUpDown12, numericUpDown8);
        }

        private void SetScale(SceneComponent* Component, NumericUpDown W, NumericUpDown H, NumericUpDown D, NumericUpDown SizeW, NumericUpDown SizeH, NumericUpDown SizeD)
        {
            Component->rateX = (double)W.Value;
            Component->rateY = (double)H.Value;
            Component->rateZ = (double)D.Value;
            // Example: sizeX 0.02 at rate 1.5 gives 0.02 x 1e3 x 1.5 = 30 in the size column,
            // whose own handler then shows 0.030000 [m]. A size beyond the column's Maximum is
            // shown clamped, while the rate itself is stored unclamped.
            SetClamped(SizeW, Component->sizeX * 1e3 * Component->rateX);
            SetClamped(SizeH, Component->sizeY * 1e3 * Component->rateY);
            SetClamped(SizeD, Component->sizeZ * 1e3 * Component->rateZ);
        }

        /// <summary>
        /// Refreshes the read-only [m] twins whenever SetScale changes a size.
        /// </summary>
        private void num2DScaleSize_ValueChanged(object sender, EventArgs e)
        {
            SetMeters(num2DScaleSizeW, num2DScaleSizeMeterW);
            SetMeters(num2DScaleSizeH, num2DScaleSizeMeterH);
            SetMeters(num2DScaleSizeD, num2DScaleSizeMeterD);
        }
        private void num3DScaleValueChange(object sender, EventArgs e)
        {
            SetMeters(num3DSizeValueW, num3DScaleMeterW);
            SetMeters(num3DSizeValueH, num3DScaleMeterH);
            SetMeters(num3DSizeValueD, num3DScaleMeterD);
        }
        private void numWFScaleSize_ValueChanged(object sender, EventArgs e)
        {
            SetMeters(numericUpDown10, numericUpDown9);
            SetMeters(numericUpDown12, numericUpDown11);
            SetMeters(numericUpDown8, numericUpDown7);
        }

        private void num3DRotation_ValueChanged(object sender, EventArgs e)
        {
            // Before a mesh exists, rotation edits only change the controls; LoadComponentFile
            // replays them into the new mesh.
            if (AddPMC == null) return;
            // Degrees as entered, from -360 to 360 with three decimals.
            AddPMC->rotX = (double)num3DRotationValueX.Value;
            AddPMC->rotY = (double)num3DRotationValueY.Value;
            AddPMC->rotZ = (double)num3DRotationValueZ.Value;
        }

        private void group3DShading_ValueChanged(object sender, EventArgs e)
        {
            if (AddPMC == null) return;
            // SelectedIndex is -1 when nothing is selected; that maps to 0, the first item.
            AddPMC->shading.type = Math.Max(0, comboboxShadingType.SelectedIndex);
            AddPMC->shading.lightX = (double)numShadingLightX.Value;
            AddPMC->shading.lightY = (double)numShadingLightY.Value;
            AddPMC->shading.lightZ = (double)numShadingLightZ.Value;
            AddPMC->shading.envRate = (double)numShadingEnv.Value;
            AddPMC->shading.gamma = (double)numShadingGamma.Value;
        }

        private void checkBox_WF_Mask_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxRefMaskFile.Enabled = checkBox_WF_Mask.Checked;
        }

        // Fills the shading group from the common settings and tells whether they are used for
        // every object.
        private bool GetMainShadingParam()
        {
            SettingData Setting;
            Setting = ((Form1)this.Owner).AppSettingData;
            // The stored type is clamped to 0..2, the three combo box items, and each number is
            // clamped into its control's range.
            comboboxShadingType.SelectedIndex = Math.Max(0, Math.Min(2, Setting.ShadingType));
            SetClamped(numShadingLightX, Setting.ShadingLightX);
            SetClamped(numShadingLightY, Setting.ShadingLightY);
            SetClamped(numShadingLightZ, Setting.ShadingLightZ);
            SetClamped(numShadingEnv, Setting.ShadingEnvRate);
            SetClamped(numShadingGamma, Setting.ShadingGamma);
            // The Load handler uses this result to decide whether the shading group is enabled.
            return Setting.UseCommonShading;
        }

        // Edit mode: the dialog works on a copy of the scene's component at PreviewModelIndex and
        // shows its values.
        private unsafe void SettingEditComponentParam()
        {
            SceneComponent* Component;
            // A copy, so edits change nothing in the scene until 追加 swaps it in; on cancel
            // FormClosed frees only the copy.
            Component = SceneUtil.Copy(SceneUtil.GetAt((Scene*)((Form1)this.Owner).HoloField, PreviewModelIndex));
            this.textObjectName.Text = SceneUtil.GetString(Component->name);
            // The type value is used as the tab index, so the 2-D, 3-D and wave-field pages must
            // stay in that order.
            tabComponentType.SelectedIndex = Component->type;
            if (Component->type == (int)COMPONENT_TYPE.DIM2)
            {
                // The pointer is set before FillScene so that the rate and position handlers
                // FillScene fires write into this copy.
                AddPC = (PictureComponent*)Component;
                this.text2DFileName.Text = SceneUtil.GetString(Component->fileName);
                FillScene(Component, num2DPositionX, num2DPositionY, num2DPositionZ, num2DScaleRateW, num2DScaleRateH, num2DScaleRateD);
            }
            else if (Component->type == (int)COMPONENT_TYPE.DIM3)
            {
                PolygonMeshComponent* Mesh = (PolygonMeshComponent*)Component;
                // Shading is copied out first because setting the combo box or any shading control
                // fires group3DShading_ValueChanged, which rewrites all shading fields from the
                // controls.
                Shading Own = Mesh->shading;
                AddPMC = Mesh;
                this.text3DFileName.Text = SceneUtil.GetString(Component->fileName);
                if (Mesh->material != null) this.textBoxSelectedMaterialName.Text = SceneUtil.GetString(Mesh->material->name);
                FillScene(Component, num3DPositionX, num3DPositionY, num3DPositionZ, num3DScaleRateW, num3DScaleRateH, num3DScaleRateD);
                SetClamped(num3DRotationValueX, Mesh->rotX);
                SetClamped(num3DRotationValueY, Mesh->rotY);
                SetClamped(num3DRotationValueZ, Mesh->rotZ);
                comboboxShadingType.SelectedIndex = Own.type;
                SetClamped(numShadingLightX, Own.lightX);
                SetClamped(numShadingLightY, Own.lightY);
                SetClamped(numShadingLightZ, Own.lightZ);
                SetClamped(numShadingEnv, Own.envRate);
                SetClamped(numShadingGamma, Own.gamma);
                // Pushes the final control values into the copy in case a control already held its
                // value and raised no event.
                group3DShading_ValueChanged(this, EventArgs.Empty);
            }
            else
            {
                AddWFC = (WaveFieldComponent*)Component;
                this.textWFFileName.Text = SceneUtil.GetString(Component->fileName);
                this.textBoxWFMaskFile.Text = SceneUtil.GetString(Component->maskFile);
                // Setting the box also enables or disables the mask group through its handler.
                checkBox_WF_Mask.Checked = Component->useMask != 0;
                FillScene(Component, numWFPositionX, numWFPositionY, numWFPositionZ, numericUpDown5, numericUpDown6, numericUpDown4);
            }
        }

        private void FillScene(SceneComponent* Component, NumericUpDown X, NumericUpDown Y, NumericUpDown Z, NumericUpDown W, NumericUpDown H, NumericUpDown D)
        {
            // Read into locals first because each control set below fires a handler that rewrites
            // all three rates or positions of the component from the controls.
            double RateX = Component->rateX, RateY = Component->rateY, RateZ = Component->rateZ;
            double PosX = Component->posX, PosY = Component->posY, PosZ = Component->posZ;
            // Keep-rate boxes are cleared so that setting one rate does not copy it over the
            // others, e.g. W 2 and H 1 stay distinct.
            checkBox2DKeepScaleRate.Checked = false;
            checkBox3DKeepScaleRate.Checked = false;
            checkBox1.Checked = false;
            SetClamped(W, RateX);
            SetClamped(H, RateY);
            SetClamped(D, RateZ);
            // Stored in metres, shown in millimetres: posX 0.25 shows 250.
            SetClamped(X, PosX * 1e3);
            SetClamped(Y, PosY * 1e3);
            SetClamped(Z, PosZ * 1e3);
        }

        // 追加: refuses an empty name, a name already in the scene or no file with -1; else puts
        // the component into the scene (or in edit mode in place of the edited one) and into
        // Form1's ObjectList, and returns its index.
        private unsafe int AddSettingObject()
        {
            Form1 Main;
            Scene* MainScene;
            SceneComponent* Component;
            string Name;
            int Index;
            Main = (Form1)this.Owner;
            MainScene = (Scene*)Main.HoloField;
            Name = this.textObjectName.Text;
            if (Name == "")
            {
                MessageBox.Show("構成要素名を入力してください。", "構成要素の追加・設定", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return -1;
            }
            Index = SceneUtil.IndexOf(MainScene, Name);
            // In edit mode the edited component may keep its own name: editing index 2 called
            // Object2 finds index 2 and passes.
            if (Index >= 0 && (IsEditMode == false || Index != PreviewModelIndex))
            {
                MessageBox.Show("同じ名前の構成要素がすでにあります。", "構成要素の追加・設定", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return -1;
            }
            // The component comes from the selected tab, not from the tab where a file was loaded.
            if (tabComponentType.SelectedIndex == 0) Component = (SceneComponent*)AddPC;
            else if (tabComponentType.SelectedIndex == 1) Component = (SceneComponent*)AddPMC;
            else Component = (SceneComponent*)AddWFC;
            if (Component == null)
            {
                MessageBox.Show("ファイルが選択されていません。", "構成要素の追加・設定", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return -1;
            }
            // The old native name is freed before the new one replaces it.
            Module1.delete(Component->name);
            Component->name = SceneUtil.ToNative(Name);
            // Mask flag and path are written only for wave fields.
            if (Component->type == (int)COMPONENT_TYPE.WF) SceneUtil.SetMask(Component, checkBox_WF_Mask.Checked, this.textBoxWFMaskFile.Text);
            if (IsEditMode == true)
            {
                Index = PreviewModelIndex;
                // The scene's original is freed and its slot takes the edited copy; the ObjectList
                // entry at the same index is rebuilt to match.
                SceneUtil.Delete(MainScene->first[Index]);
                MainScene->first[Index] = Component;
                Main.ObjectList.Objects[Index] = Form1.MakeObjectData(Component);
            }
            else
            {
                // The returned index is the component count taken before Add.
                Index = SceneUtil.CountComponents(MainScene);
                SceneUtil.Add(MainScene, Component);
                Main.ObjectList.Add(Form1.MakeObjectData(Component));
            }
            // The scene owns the component now, so closing the dialog must not free it.
            if (tabComponentType.SelectedIndex == 0) AddPC = null;
            else if (tabComponentType.SelectedIndex == 1) AddPMC = null;
            else AddWFC = null;
            return Index;
        }

        private void FormAddFrame_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Frees whatever remains; after a successful 追加 the added component's pointer is
            // already null, so it survives in the scene.
            FreeComponent(0);
            FreeComponent(1);
            FreeComponent(2);
        }
    }
}
