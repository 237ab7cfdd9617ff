/*
 * Provides a tabbed settings dialog that edits a shared SettingData object covering preview size
 * and colours, camera, wave-field rendering, initial hologram parameters and common shading. When
 * the form loads, AppSetDataToForm copies AppSettingData into the controls. OK and Apply copy the
 * controls back with SetAllParam. If the preview width or height has changed, the user is asked to
 * restart; on consent the settings are written as XML next to the user application-data folder and
 * the application restarts. Apply without a size change also passes DxDevice and HoloField to
 * Module1.blt, so the caller must set AppSettingData and those pointers before showing the form.
 */
namespace HFS {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.VisualC;
    using System.Runtime.InteropServices;
    using System.Xml;
    
    
    public partial class FormPreviewSetting : System.Windows.Forms.Form {
        
        private System.Windows.Forms.Button button_Apply;
        
        private System.Windows.Forms.Button button_Cancel;
        
        private System.Windows.Forms.Button button_OK;
        
        private System.Windows.Forms.TabControl tabControl1;
        
        private System.Windows.Forms.TabPage tabPage1;
        
        private System.Windows.Forms.TabPage tabPage2;
        
        private System.Windows.Forms.GroupBox groupBox_HoloColor;
        
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.GroupBox groupBox_Camera;
        
        private System.Windows.Forms.GroupBox groupBox_CameraAt;
        
        private System.Windows.Forms.TextBox textBox_CameraLookAtZ;
        
        private System.Windows.Forms.Label label7;
        
        private System.Windows.Forms.TextBox textBox_CameraLookAtY;
        
        private System.Windows.Forms.Label label6;
        
        private System.Windows.Forms.TextBox textBox_CameraLookAtX;
        
        private System.Windows.Forms.Label label5;
        
        private System.Windows.Forms.GroupBox groupBox_Eye;
        
        private System.Windows.Forms.TextBox textBox_CameraPositionZ;
        
        private System.Windows.Forms.Label label8;
        
        private System.Windows.Forms.TextBox textBox_CameraPositionY;
        
        private System.Windows.Forms.Label label9;
        
        private System.Windows.Forms.TextBox textBox_CameraPositionX;
        
        private System.Windows.Forms.Label label10;
        
        private System.Windows.Forms.GroupBox groupBox_AutoSynthSetting;
        
        private System.Windows.Forms.Label label11;
        
        private System.Windows.Forms.TextBox textBox_LowPolygonNumber;
        
        private System.Windows.Forms.GroupBox groupBox_InitSetting;
        
        private System.Windows.Forms.Label label12;
        
        private System.Windows.Forms.NumericUpDown numericUpDown_HologramWaveLength;
        
        private System.Windows.Forms.NumericUpDown numericUpDown_HologramPy;
        
        private System.Windows.Forms.NumericUpDown numericUpDown_HologramPx;
        
        private System.Windows.Forms.NumericUpDown numericUpDown_HologramNy;
        
        private System.Windows.Forms.NumericUpDown numericUpDown_HologramNx;
        
        private System.Windows.Forms.GroupBox groupBox_InitHologram;
        
        private System.Windows.Forms.Label label16;
        
        private System.Windows.Forms.Label label13;
        
        private System.Windows.Forms.Label label15;
        
        private System.Windows.Forms.Label label14;
        
        private System.Windows.Forms.Label label21;
        
        private System.Windows.Forms.Label label20;
        
        private System.Windows.Forms.Label label19;
        
        private System.Windows.Forms.Label label18;
        
        private System.Windows.Forms.Label label17;
        
        private System.Windows.Forms.NumericUpDown numericUpDown_CullingRateValue;
        
        private System.Windows.Forms.NumericUpDown numericUpDown_DiffractionRatioValue;
        
        private System.Windows.Forms.Label label23;
        
        private System.Windows.Forms.Label label22;
        
        private System.Windows.Forms.Button button_RestoreDefaults;
        
        private System.Windows.Forms.Label label24;
        
        private System.Windows.Forms.NumericUpDown numericUpDown_HologramSegMy;
        
        private System.Windows.Forms.NumericUpDown numericUpDown_HologramSegMx;
        
        private System.Windows.Forms.NumericUpDown numericUpDown_DiffuserSize;
        
        private System.Windows.Forms.Label label25;
        
        private System.Windows.Forms.Label label26;
        
        private System.Windows.Forms.PictureBox pictureBox_HoloFrameColor;
        
        private System.Windows.Forms.NumericUpDown numericUpDown_HoloFrameA;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.GroupBox groupBox_BGColor;
        
        private System.Windows.Forms.NumericUpDown numericUpDown_BGColorA;
        
        private System.Windows.Forms.PictureBox pictureBox_BGColor;
        
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.TabPage tabPage3;
        
        private System.Windows.Forms.GroupBox groupBoxCommonShadingSetting;
        
        private System.Windows.Forms.Label label32;
        
        private System.Windows.Forms.Label label31;
        
        /// <summary>
        /// Public so code outside the form can read or preset the common shading values; they reach
        /// AppSettingData only through SetAllParam.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numShadingEnvRate;
        
        public System.Windows.Forms.NumericUpDown numShadingGamma;
        
        private System.Windows.Forms.Label label30;
        
        private System.Windows.Forms.GroupBox groupBox1;
        
        public System.Windows.Forms.NumericUpDown numShadingLightZ;
        
        public System.Windows.Forms.NumericUpDown numShadingLightY;
        
        public System.Windows.Forms.NumericUpDown numShadingLightX;
        
        private System.Windows.Forms.Label label29;
        
        private System.Windows.Forms.Label label28;
        
        private System.Windows.Forms.Label label27;
        
        public System.Windows.Forms.ComboBox comboboxShadingType;
        
        /// <summary>
        /// Toggling this fires checkboxUseCommonShading_CheckedChanged, which enables or disables
        /// the whole shading group box.
        /// </summary>
        public System.Windows.Forms.CheckBox checkboxUseCommonShading;
        
        private System.Windows.Forms.GroupBox groupBoxPreviewSize;
        
        private System.Windows.Forms.NumericUpDown numericUpDown_PreviewImageSizeH;
        
        private System.Windows.Forms.NumericUpDown numericUpDown_PreviewImageSizeW;
        
        private System.Windows.Forms.Label label34;
        
        private System.Windows.Forms.Label label33;
        
        private System.Windows.Forms.CheckBox checkBox_UseSwitchBack;
        
        private System.Windows.Forms.TextBox textBox_SaveSettingFolder;
        
        private System.Windows.Forms.Label label35;
        
        private System.Windows.Forms.Button button_OpenSaveSettingFolder;
        
        /// <summary>
        /// Disposed through DisposeComponents only when non-null, so a form with no designer
        /// components skips that step.
        /// </summary>
        private System.ComponentModel.Container components;
        
        /// <summary>
        /// Native device pointer that button_Apply_Click passes unchanged to Module1.blt; it is not
        /// read anywhere else here.
        /// </summary>
        public unsafe DXDevice* DxDevice;

        /// <summary>
        /// The settings this dialog edits in place. Load reads it, so it must be assigned before
        /// the form is shown, and SetAllParam overwrites its fields directly rather than working on
        /// a copy.
        /// </summary>
        public SettingData AppSettingData;

        /// <summary>
        /// Native field pointer passed together with DxDevice to Module1.blt on Apply.
        /// </summary>
        public unsafe HologramFieldLib.HologramField* HoloField;

        /// <summary>
        /// When true, Apply skips the Module1.blt call, so the settings are stored without
        /// redrawing.
        /// </summary>
        public bool IsNoDXD;
        
        /// <summary>
        /// If InitializeComponent throws, the flag stays false and the finally block disposes the
        /// half-built form; the exception still propagates to the caller.
        /// </summary>
        public FormPreviewSetting() : 
                base() {
            bool fInitialized = false;
            try {
                this.InitializeComponent();
                fInitialized = true;
            }
            finally {
            if (!fInitialized) {
                base.Dispose(true);
            }}
        }
        
        /// <summary>
        /// Called only from Dispose(true), so the component container is released on explicit
        /// disposal and never from a finalizer.
        /// </summary>
        private void DisposeComponents() {
            if ((this.components != null)) {
                this.components.Dispose();
            }
        }
        
        /// <summary>
        /// Builds the control tree between SuspendLayout/BeginInit and ResumeLayout/EndInit, so
        /// NumericUpDown range checks and layout are deferred until all bounds are set. Decimal
        /// literals use the int[] bit form: in the fourth element, 65536 means scale 1, 131072
        /// scale 2 and 196608 scale 3, and -2147483648 is the sign bit. So {5,0,0,65536} is 0.5,
        /// increment {1,0,0,131072} is 0.01, and the light Y and Z defaults are -1 with a minimum
        /// of -1000.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.button_Apply = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBoxPreviewSize = new System.Windows.Forms.GroupBox();
            this.numericUpDown_PreviewImageSizeH = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_PreviewImageSizeW = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox_Camera = new System.Windows.Forms.GroupBox();
            this.groupBox_Eye = new System.Windows.Forms.GroupBox();
            this.textBox_CameraPositionZ = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_CameraPositionY = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_CameraPositionX = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox_CameraAt = new System.Windows.Forms.GroupBox();
            this.textBox_CameraLookAtZ = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_CameraLookAtY = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_CameraLookAtX = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox_BGColor = new System.Windows.Forms.GroupBox();
            this.numericUpDown_BGColorA = new System.Windows.Forms.NumericUpDown();
            this.pictureBox_BGColor = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox_HoloColor = new System.Windows.Forms.GroupBox();
            this.numericUpDown_HoloFrameA = new System.Windows.Forms.NumericUpDown();
            this.pictureBox_HoloFrameColor = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox_InitSetting = new System.Windows.Forms.GroupBox();
            this.groupBox_InitHologram = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDown_HologramNx = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDown_HologramNy = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_HologramSegMy = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_HologramSegMx = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_HologramWaveLength = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_HologramPx = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_HologramPy = new System.Windows.Forms.NumericUpDown();
            this.groupBox_AutoSynthSetting = new System.Windows.Forms.GroupBox();
            this.checkBox_UseSwitchBack = new System.Windows.Forms.CheckBox();
            this.numericUpDown_CullingRateValue = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DiffuserSize = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DiffractionRatioValue = new System.Windows.Forms.NumericUpDown();
            this.textBox_LowPolygonNumber = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBoxCommonShadingSetting = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.numShadingEnvRate = new System.Windows.Forms.NumericUpDown();
            this.numShadingGamma = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numShadingLightZ = new System.Windows.Forms.NumericUpDown();
            this.numShadingLightY = new System.Windows.Forms.NumericUpDown();
            this.numShadingLightX = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.comboboxShadingType = new System.Windows.Forms.ComboBox();
            this.checkboxUseCommonShading = new System.Windows.Forms.CheckBox();
            this.button_RestoreDefaults = new System.Windows.Forms.Button();
            this.textBox_SaveSettingFolder = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.button_OpenSaveSettingFolder = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxPreviewSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PreviewImageSizeH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PreviewImageSizeW)).BeginInit();
            this.groupBox_Camera.SuspendLayout();
            this.groupBox_Eye.SuspendLayout();
            this.groupBox_CameraAt.SuspendLayout();
            this.groupBox_BGColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BGColorA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BGColor)).BeginInit();
            this.groupBox_HoloColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HoloFrameA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HoloFrameColor)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox_InitSetting.SuspendLayout();
            this.groupBox_InitHologram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HologramNx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HologramNy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HologramSegMy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HologramSegMx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HologramWaveLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HologramPx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HologramPy)).BeginInit();
            this.groupBox_AutoSynthSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CullingRateValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiffuserSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiffractionRatioValue)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBoxCommonShadingSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingEnvRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingGamma)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingLightZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingLightY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingLightX)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Apply
            // 
            this.button_Apply.Location = new System.Drawing.Point(470, 384);
            this.button_Apply.Name = "button_Apply";
            this.button_Apply.Size = new System.Drawing.Size(75, 23);
            this.button_Apply.TabIndex = 1;
            this.button_Apply.Text = "適用";
            this.button_Apply.UseVisualStyleBackColor = true;
            this.button_Apply.Click += new System.EventHandler(this.button_Apply_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(389, 384);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "キャンセル";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(308, 384);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(13, 42);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(532, 336);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage1.Controls.Add(this.groupBoxPreviewSize);
            this.tabPage1.Controls.Add(this.groupBox_Camera);
            this.tabPage1.Controls.Add(this.groupBox_BGColor);
            this.tabPage1.Controls.Add(this.groupBox_HoloColor);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(524, 310);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "プレビューの設定";
            // 
            // groupBoxPreviewSize
            // 
            this.groupBoxPreviewSize.Controls.Add(this.numericUpDown_PreviewImageSizeH);
            this.groupBoxPreviewSize.Controls.Add(this.numericUpDown_PreviewImageSizeW);
            this.groupBoxPreviewSize.Controls.Add(this.label34);
            this.groupBoxPreviewSize.Controls.Add(this.label33);
            this.groupBoxPreviewSize.Location = new System.Drawing.Point(6, 6);
            this.groupBoxPreviewSize.Name = "groupBoxPreviewSize";
            this.groupBoxPreviewSize.Size = new System.Drawing.Size(115, 70);
            this.groupBoxPreviewSize.TabIndex = 2;
            this.groupBoxPreviewSize.TabStop = false;
            this.groupBoxPreviewSize.Text = "CGプレビューサイズ";
            // 
            // numericUpDown_PreviewImageSizeH
            // 
            this.numericUpDown_PreviewImageSizeH.Location = new System.Drawing.Point(52, 43);
            this.numericUpDown_PreviewImageSizeH.Maximum = new decimal(new int[] {
                        2048,
                        0,
                        0,
                        0});
            this.numericUpDown_PreviewImageSizeH.Minimum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.numericUpDown_PreviewImageSizeH.Name = "numericUpDown_PreviewImageSizeH";
            this.numericUpDown_PreviewImageSizeH.Size = new System.Drawing.Size(52, 19);
            this.numericUpDown_PreviewImageSizeH.TabIndex = 1;
            this.numericUpDown_PreviewImageSizeH.ThousandsSeparator = true;
            this.numericUpDown_PreviewImageSizeH.Value = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            // 
            // numericUpDown_PreviewImageSizeW
            // 
            this.numericUpDown_PreviewImageSizeW.Location = new System.Drawing.Point(52, 18);
            this.numericUpDown_PreviewImageSizeW.Maximum = new decimal(new int[] {
                        2048,
                        0,
                        0,
                        0});
            this.numericUpDown_PreviewImageSizeW.Minimum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.numericUpDown_PreviewImageSizeW.Name = "numericUpDown_PreviewImageSizeW";
            this.numericUpDown_PreviewImageSizeW.Size = new System.Drawing.Size(52, 19);
            this.numericUpDown_PreviewImageSizeW.TabIndex = 1;
            this.numericUpDown_PreviewImageSizeW.ThousandsSeparator = true;
            this.numericUpDown_PreviewImageSizeW.Value = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 45);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(40, 12);
            this.label34.TabIndex = 0;
            this.label34.Text = "Height:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 20);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(35, 12);
            this.label33.TabIndex = 0;
            this.label33.Text = "Width:";
            // 
            // groupBox_Camera
            // 
            this.groupBox_Camera.Controls.Add(this.groupBox_Eye);
            this.groupBox_Camera.Controls.Add(this.groupBox_CameraAt);
            this.groupBox_Camera.Location = new System.Drawing.Point(6, 178);
            this.groupBox_Camera.Name = "groupBox_Camera";
            this.groupBox_Camera.Size = new System.Drawing.Size(200, 122);
            this.groupBox_Camera.TabIndex = 1;
            this.groupBox_Camera.TabStop = false;
            this.groupBox_Camera.Text = "カメラの設定";
            // 
            // groupBox_Eye
            // 
            this.groupBox_Eye.Controls.Add(this.textBox_CameraPositionZ);
            this.groupBox_Eye.Controls.Add(this.label8);
            this.groupBox_Eye.Controls.Add(this.textBox_CameraPositionY);
            this.groupBox_Eye.Controls.Add(this.label9);
            this.groupBox_Eye.Controls.Add(this.textBox_CameraPositionX);
            this.groupBox_Eye.Controls.Add(this.label10);
            this.groupBox_Eye.Location = new System.Drawing.Point(6, 19);
            this.groupBox_Eye.Name = "groupBox_Eye";
            this.groupBox_Eye.Size = new System.Drawing.Size(89, 94);
            this.groupBox_Eye.TabIndex = 0;
            this.groupBox_Eye.TabStop = false;
            this.groupBox_Eye.Text = "カメラ座標";
            // 
            // textBox_CameraPositionZ
            // 
            this.textBox_CameraPositionZ.Location = new System.Drawing.Point(29, 68);
            this.textBox_CameraPositionZ.Name = "textBox_CameraPositionZ";
            this.textBox_CameraPositionZ.Size = new System.Drawing.Size(52, 19);
            this.textBox_CameraPositionZ.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "z :";
            // 
            // textBox_CameraPositionY
            // 
            this.textBox_CameraPositionY.Location = new System.Drawing.Point(29, 43);
            this.textBox_CameraPositionY.Name = "textBox_CameraPositionY";
            this.textBox_CameraPositionY.Size = new System.Drawing.Size(52, 19);
            this.textBox_CameraPositionY.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "y :";
            // 
            // textBox_CameraPositionX
            // 
            this.textBox_CameraPositionX.Location = new System.Drawing.Point(29, 18);
            this.textBox_CameraPositionX.Name = "textBox_CameraPositionX";
            this.textBox_CameraPositionX.Size = new System.Drawing.Size(52, 19);
            this.textBox_CameraPositionX.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "x :";
            // 
            // groupBox_CameraAt
            // 
            this.groupBox_CameraAt.Controls.Add(this.textBox_CameraLookAtZ);
            this.groupBox_CameraAt.Controls.Add(this.label7);
            this.groupBox_CameraAt.Controls.Add(this.textBox_CameraLookAtY);
            this.groupBox_CameraAt.Controls.Add(this.label6);
            this.groupBox_CameraAt.Controls.Add(this.textBox_CameraLookAtX);
            this.groupBox_CameraAt.Controls.Add(this.label5);
            this.groupBox_CameraAt.Location = new System.Drawing.Point(105, 19);
            this.groupBox_CameraAt.Name = "groupBox_CameraAt";
            this.groupBox_CameraAt.Size = new System.Drawing.Size(89, 94);
            this.groupBox_CameraAt.TabIndex = 0;
            this.groupBox_CameraAt.TabStop = false;
            this.groupBox_CameraAt.Text = "注視点";
            // 
            // textBox_CameraLookAtZ
            // 
            this.textBox_CameraLookAtZ.Location = new System.Drawing.Point(29, 68);
            this.textBox_CameraLookAtZ.Name = "textBox_CameraLookAtZ";
            this.textBox_CameraLookAtZ.Size = new System.Drawing.Size(52, 19);
            this.textBox_CameraLookAtZ.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "z :";
            // 
            // textBox_CameraLookAtY
            // 
            this.textBox_CameraLookAtY.Location = new System.Drawing.Point(29, 43);
            this.textBox_CameraLookAtY.Name = "textBox_CameraLookAtY";
            this.textBox_CameraLookAtY.Size = new System.Drawing.Size(52, 19);
            this.textBox_CameraLookAtY.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "y :";
            // 
            // textBox_CameraLookAtX
            // 
            this.textBox_CameraLookAtX.Location = new System.Drawing.Point(29, 18);
            this.textBox_CameraLookAtX.Name = "textBox_CameraLookAtX";
            this.textBox_CameraLookAtX.Size = new System.Drawing.Size(52, 19);
            this.textBox_CameraLookAtX.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "x :";
            // 
            // groupBox_BGColor
            // 
            this.groupBox_BGColor.Controls.Add(this.numericUpDown_BGColorA);
            this.groupBox_BGColor.Controls.Add(this.pictureBox_BGColor);
            this.groupBox_BGColor.Controls.Add(this.label2);
            this.groupBox_BGColor.Controls.Add(this.label3);
            this.groupBox_BGColor.Location = new System.Drawing.Point(6, 78);
            this.groupBox_BGColor.Name = "groupBox_BGColor";
            this.groupBox_BGColor.Size = new System.Drawing.Size(175, 44);
            this.groupBox_BGColor.TabIndex = 0;
            this.groupBox_BGColor.TabStop = false;
            this.groupBox_BGColor.Text = "背景の色";
            // 
            // numericUpDown_BGColorA
            // 
            this.numericUpDown_BGColorA.Location = new System.Drawing.Point(118, 18);
            this.numericUpDown_BGColorA.Maximum = new decimal(new int[] {
                        255,
                        0,
                        0,
                        0});
            this.numericUpDown_BGColorA.Name = "numericUpDown_BGColorA";
            this.numericUpDown_BGColorA.Size = new System.Drawing.Size(47, 19);
            this.numericUpDown_BGColorA.TabIndex = 2;
            this.numericUpDown_BGColorA.ValueChanged += new System.EventHandler(this.numericUpDown_BGColorA_ValueChanged);
            // 
            // pictureBox_BGColor
            // 
            this.pictureBox_BGColor.BackColor = System.Drawing.Color.White;
            this.pictureBox_BGColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox_BGColor.Location = new System.Drawing.Point(47, 18);
            this.pictureBox_BGColor.Name = "pictureBox_BGColor";
            this.pictureBox_BGColor.Size = new System.Drawing.Size(40, 19);
            this.pictureBox_BGColor.TabIndex = 2;
            this.pictureBox_BGColor.TabStop = false;
            this.pictureBox_BGColor.Click += new System.EventHandler(this.pictureBox_BGColor_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "RGB :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(93, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "A :";
            // 
            // groupBox_HoloColor
            // 
            this.groupBox_HoloColor.Controls.Add(this.numericUpDown_HoloFrameA);
            this.groupBox_HoloColor.Controls.Add(this.pictureBox_HoloFrameColor);
            this.groupBox_HoloColor.Controls.Add(this.label1);
            this.groupBox_HoloColor.Controls.Add(this.label4);
            this.groupBox_HoloColor.Location = new System.Drawing.Point(6, 128);
            this.groupBox_HoloColor.Name = "groupBox_HoloColor";
            this.groupBox_HoloColor.Size = new System.Drawing.Size(175, 44);
            this.groupBox_HoloColor.TabIndex = 0;
            this.groupBox_HoloColor.TabStop = false;
            this.groupBox_HoloColor.Text = "ホログラム面の色";
            // 
            // numericUpDown_HoloFrameA
            // 
            this.numericUpDown_HoloFrameA.Location = new System.Drawing.Point(118, 18);
            this.numericUpDown_HoloFrameA.Maximum = new decimal(new int[] {
                        255,
                        0,
                        0,
                        0});
            this.numericUpDown_HoloFrameA.Name = "numericUpDown_HoloFrameA";
            this.numericUpDown_HoloFrameA.Size = new System.Drawing.Size(47, 19);
            this.numericUpDown_HoloFrameA.TabIndex = 2;
            this.numericUpDown_HoloFrameA.ValueChanged += new System.EventHandler(this.numericUpDown_HoloFrameA_ValueChanged);
            // 
            // pictureBox_HoloFrameColor
            // 
            this.pictureBox_HoloFrameColor.BackColor = System.Drawing.Color.White;
            this.pictureBox_HoloFrameColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox_HoloFrameColor.Location = new System.Drawing.Point(47, 18);
            this.pictureBox_HoloFrameColor.Name = "pictureBox_HoloFrameColor";
            this.pictureBox_HoloFrameColor.Size = new System.Drawing.Size(40, 19);
            this.pictureBox_HoloFrameColor.TabIndex = 2;
            this.pictureBox_HoloFrameColor.TabStop = false;
            this.pictureBox_HoloFrameColor.Click += new System.EventHandler(this.pictureBox_HoloFrameColor_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "RGB :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(93, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "A :";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage2.Controls.Add(this.groupBox_InitSetting);
            this.tabPage2.Controls.Add(this.groupBox_AutoSynthSetting);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(524, 310);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "光波計算設定";
            // 
            // groupBox_InitSetting
            // 
            this.groupBox_InitSetting.Controls.Add(this.groupBox_InitHologram);
            this.groupBox_InitSetting.Location = new System.Drawing.Point(314, 6);
            this.groupBox_InitSetting.Name = "groupBox_InitSetting";
            this.groupBox_InitSetting.Size = new System.Drawing.Size(200, 220);
            this.groupBox_InitSetting.TabIndex = 2;
            this.groupBox_InitSetting.TabStop = false;
            this.groupBox_InitSetting.Text = "起動時の初期値設定";
            // 
            // groupBox_InitHologram
            // 
            this.groupBox_InitHologram.Controls.Add(this.label21);
            this.groupBox_InitHologram.Controls.Add(this.label20);
            this.groupBox_InitHologram.Controls.Add(this.label19);
            this.groupBox_InitHologram.Controls.Add(this.label18);
            this.groupBox_InitHologram.Controls.Add(this.label17);
            this.groupBox_InitHologram.Controls.Add(this.label12);
            this.groupBox_InitHologram.Controls.Add(this.label26);
            this.groupBox_InitHologram.Controls.Add(this.label24);
            this.groupBox_InitHologram.Controls.Add(this.label16);
            this.groupBox_InitHologram.Controls.Add(this.label13);
            this.groupBox_InitHologram.Controls.Add(this.label15);
            this.groupBox_InitHologram.Controls.Add(this.numericUpDown_HologramNx);
            this.groupBox_InitHologram.Controls.Add(this.label14);
            this.groupBox_InitHologram.Controls.Add(this.numericUpDown_HologramNy);
            this.groupBox_InitHologram.Controls.Add(this.numericUpDown_HologramSegMy);
            this.groupBox_InitHologram.Controls.Add(this.numericUpDown_HologramSegMx);
            this.groupBox_InitHologram.Controls.Add(this.numericUpDown_HologramWaveLength);
            this.groupBox_InitHologram.Controls.Add(this.numericUpDown_HologramPx);
            this.groupBox_InitHologram.Controls.Add(this.numericUpDown_HologramPy);
            this.groupBox_InitHologram.Location = new System.Drawing.Point(6, 18);
            this.groupBox_InitHologram.Name = "groupBox_InitHologram";
            this.groupBox_InitHologram.Size = new System.Drawing.Size(187, 196);
            this.groupBox_InitHologram.TabIndex = 2;
            this.groupBox_InitHologram.TabStop = false;
            this.groupBox_InitHologram.Text = "ホログラム";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(140, 120);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(28, 12);
            this.label21.TabIndex = 1;
            this.label21.Text = "[nm]";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(140, 95);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 12);
            this.label20.TabIndex = 1;
            this.label20.Text = "[nm]";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(140, 70);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(28, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "[nm]";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(140, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(37, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "[pixel]";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(140, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "[pixel]";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "Nx: ";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 170);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(26, 12);
            this.label26.TabIndex = 1;
            this.label26.Text = "My: ";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 145);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(26, 12);
            this.label24.TabIndex = 1;
            this.label24.Text = "Mx: ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 120);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 12);
            this.label16.TabIndex = 1;
            this.label16.Text = "波長: ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "Ny: ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 95);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "Py: ";
            // 
            // numericUpDown_HologramNx
            // 
            this.numericUpDown_HologramNx.Location = new System.Drawing.Point(47, 18);
            this.numericUpDown_HologramNx.Maximum = new decimal(new int[] {
                        1000000000,
                        0,
                        0,
                        0});
            this.numericUpDown_HologramNx.Name = "numericUpDown_HologramNx";
            this.numericUpDown_HologramNx.Size = new System.Drawing.Size(87, 19);
            this.numericUpDown_HologramNx.TabIndex = 0;
            this.numericUpDown_HologramNx.ThousandsSeparator = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 70);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "Px: ";
            // 
            // numericUpDown_HologramNy
            // 
            this.numericUpDown_HologramNy.Location = new System.Drawing.Point(47, 43);
            this.numericUpDown_HologramNy.Maximum = new decimal(new int[] {
                        1000000000,
                        0,
                        0,
                        0});
            this.numericUpDown_HologramNy.Name = "numericUpDown_HologramNy";
            this.numericUpDown_HologramNy.Size = new System.Drawing.Size(87, 19);
            this.numericUpDown_HologramNy.TabIndex = 0;
            this.numericUpDown_HologramNy.ThousandsSeparator = true;
            // 
            // numericUpDown_HologramSegMy
            // 
            this.numericUpDown_HologramSegMy.Location = new System.Drawing.Point(47, 168);
            this.numericUpDown_HologramSegMy.Maximum = new decimal(new int[] {
                        1000000,
                        0,
                        0,
                        0});
            this.numericUpDown_HologramSegMy.Name = "numericUpDown_HologramSegMy";
            this.numericUpDown_HologramSegMy.Size = new System.Drawing.Size(87, 19);
            this.numericUpDown_HologramSegMy.TabIndex = 0;
            // 
            // numericUpDown_HologramSegMx
            // 
            this.numericUpDown_HologramSegMx.Location = new System.Drawing.Point(47, 143);
            this.numericUpDown_HologramSegMx.Maximum = new decimal(new int[] {
                        1000000,
                        0,
                        0,
                        0});
            this.numericUpDown_HologramSegMx.Name = "numericUpDown_HologramSegMx";
            this.numericUpDown_HologramSegMx.Size = new System.Drawing.Size(87, 19);
            this.numericUpDown_HologramSegMx.TabIndex = 0;
            // 
            // numericUpDown_HologramWaveLength
            // 
            this.numericUpDown_HologramWaveLength.DecimalPlaces = 3;
            this.numericUpDown_HologramWaveLength.Location = new System.Drawing.Point(47, 118);
            this.numericUpDown_HologramWaveLength.Maximum = new decimal(new int[] {
                        1000000,
                        0,
                        0,
                        0});
            this.numericUpDown_HologramWaveLength.Name = "numericUpDown_HologramWaveLength";
            this.numericUpDown_HologramWaveLength.Size = new System.Drawing.Size(87, 19);
            this.numericUpDown_HologramWaveLength.TabIndex = 0;
            this.numericUpDown_HologramWaveLength.ThousandsSeparator = true;
            // 
            // numericUpDown_HologramPx
            // 
            this.numericUpDown_HologramPx.DecimalPlaces = 3;
            this.numericUpDown_HologramPx.Location = new System.Drawing.Point(47, 68);
            this.numericUpDown_HologramPx.Maximum = new decimal(new int[] {
                        1000000,
                        0,
                        0,
                        0});
            this.numericUpDown_HologramPx.Name = "numericUpDown_HologramPx";
            this.numericUpDown_HologramPx.Size = new System.Drawing.Size(87, 19);
            this.numericUpDown_HologramPx.TabIndex = 0;
            this.numericUpDown_HologramPx.ThousandsSeparator = true;
            this.numericUpDown_HologramPx.Value = new decimal(new int[] {
                        1000000,
                        0,
                        0,
                        0});
            // 
            // numericUpDown_HologramPy
            // 
            this.numericUpDown_HologramPy.DecimalPlaces = 3;
            this.numericUpDown_HologramPy.Location = new System.Drawing.Point(47, 93);
            this.numericUpDown_HologramPy.Maximum = new decimal(new int[] {
                        1000000,
                        0,
                        0,
                        0});
            this.numericUpDown_HologramPy.Name = "numericUpDown_HologramPy";
            this.numericUpDown_HologramPy.Size = new System.Drawing.Size(87, 19);
            this.numericUpDown_HologramPy.TabIndex = 0;
            this.numericUpDown_HologramPy.ThousandsSeparator = true;
            this.numericUpDown_HologramPy.Value = new decimal(new int[] {
                        1000000,
                        0,
                        0,
                        0});
            // 
            // groupBox_AutoSynthSetting
            // 
            this.groupBox_AutoSynthSetting.Controls.Add(this.checkBox_UseSwitchBack);
            this.groupBox_AutoSynthSetting.Controls.Add(this.numericUpDown_CullingRateValue);
            this.groupBox_AutoSynthSetting.Controls.Add(this.numericUpDown_DiffuserSize);
            this.groupBox_AutoSynthSetting.Controls.Add(this.numericUpDown_DiffractionRatioValue);
            this.groupBox_AutoSynthSetting.Controls.Add(this.textBox_LowPolygonNumber);
            this.groupBox_AutoSynthSetting.Controls.Add(this.label25);
            this.groupBox_AutoSynthSetting.Controls.Add(this.label23);
            this.groupBox_AutoSynthSetting.Controls.Add(this.label22);
            this.groupBox_AutoSynthSetting.Controls.Add(this.label11);
            this.groupBox_AutoSynthSetting.Location = new System.Drawing.Point(6, 6);
            this.groupBox_AutoSynthSetting.Name = "groupBox_AutoSynthSetting";
            this.groupBox_AutoSynthSetting.Size = new System.Drawing.Size(269, 155);
            this.groupBox_AutoSynthSetting.TabIndex = 1;
            this.groupBox_AutoSynthSetting.TabStop = false;
            this.groupBox_AutoSynthSetting.Text = "ビルトイン光波レンダリング設定";
            // 
            // checkBox_UseSwitchBack
            // 
            this.checkBox_UseSwitchBack.AutoSize = true;
            this.checkBox_UseSwitchBack.Location = new System.Drawing.Point(6, 118);
            this.checkBox_UseSwitchBack.Name = "checkBox_UseSwitchBack";
            this.checkBox_UseSwitchBack.Size = new System.Drawing.Size(151, 28);
            this.checkBox_UseSwitchBack.TabIndex = 4;
            this.checkBox_UseSwitchBack.Text = "三次元物体の光波合成に\r\nスイッチバック法を使用する";
            this.checkBox_UseSwitchBack.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_CullingRateValue
            // 
            this.numericUpDown_CullingRateValue.DecimalPlaces = 2;
            this.numericUpDown_CullingRateValue.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        65536});
            this.numericUpDown_CullingRateValue.Location = new System.Drawing.Point(207, 93);
            this.numericUpDown_CullingRateValue.Maximum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.numericUpDown_CullingRateValue.Name = "numericUpDown_CullingRateValue";
            this.numericUpDown_CullingRateValue.Size = new System.Drawing.Size(56, 19);
            this.numericUpDown_CullingRateValue.TabIndex = 3;
            this.numericUpDown_CullingRateValue.Value = new decimal(new int[] {
                        5,
                        0,
                        0,
                        65536});
            // 
            // numericUpDown_DiffuserSize
            // 
            this.numericUpDown_DiffuserSize.DecimalPlaces = 2;
            this.numericUpDown_DiffuserSize.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        65536});
            this.numericUpDown_DiffuserSize.Location = new System.Drawing.Point(207, 43);
            this.numericUpDown_DiffuserSize.Maximum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.numericUpDown_DiffuserSize.Name = "numericUpDown_DiffuserSize";
            this.numericUpDown_DiffuserSize.Size = new System.Drawing.Size(56, 19);
            this.numericUpDown_DiffuserSize.TabIndex = 3;
            this.numericUpDown_DiffuserSize.Value = new decimal(new int[] {
                        10,
                        0,
                        0,
                        65536});
            // 
            // numericUpDown_DiffractionRatioValue
            // 
            this.numericUpDown_DiffractionRatioValue.DecimalPlaces = 2;
            this.numericUpDown_DiffractionRatioValue.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        65536});
            this.numericUpDown_DiffractionRatioValue.Location = new System.Drawing.Point(207, 68);
            this.numericUpDown_DiffractionRatioValue.Maximum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.numericUpDown_DiffractionRatioValue.Name = "numericUpDown_DiffractionRatioValue";
            this.numericUpDown_DiffractionRatioValue.Size = new System.Drawing.Size(56, 19);
            this.numericUpDown_DiffractionRatioValue.TabIndex = 3;
            this.numericUpDown_DiffractionRatioValue.Value = new decimal(new int[] {
                        10,
                        0,
                        0,
                        65536});
            // 
            // textBox_LowPolygonNumber
            // 
            this.textBox_LowPolygonNumber.Location = new System.Drawing.Point(207, 18);
            this.textBox_LowPolygonNumber.Name = "textBox_LowPolygonNumber";
            this.textBox_LowPolygonNumber.Size = new System.Drawing.Size(56, 19);
            this.textBox_LowPolygonNumber.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 45);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(98, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "拡散位相のサイズ :";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 95);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(92, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "ポリゴンカリング値 :";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 70);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(82, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "ポリゴン回折率 :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(195, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "並列光波合成しないポリゴン数上限値 :";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage3.Controls.Add(this.groupBoxCommonShadingSetting);
            this.tabPage3.Controls.Add(this.checkboxUseCommonShading);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(524, 310);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "共通シェーディング設定";
            // 
            // groupBoxCommonShadingSetting
            // 
            this.groupBoxCommonShadingSetting.Controls.Add(this.label32);
            this.groupBoxCommonShadingSetting.Controls.Add(this.label31);
            this.groupBoxCommonShadingSetting.Controls.Add(this.numShadingEnvRate);
            this.groupBoxCommonShadingSetting.Controls.Add(this.numShadingGamma);
            this.groupBoxCommonShadingSetting.Controls.Add(this.label30);
            this.groupBoxCommonShadingSetting.Controls.Add(this.groupBox1);
            this.groupBoxCommonShadingSetting.Controls.Add(this.comboboxShadingType);
            this.groupBoxCommonShadingSetting.Enabled = false;
            this.groupBoxCommonShadingSetting.Location = new System.Drawing.Point(6, 28);
            this.groupBoxCommonShadingSetting.Name = "groupBoxCommonShadingSetting";
            this.groupBoxCommonShadingSetting.Size = new System.Drawing.Size(260, 159);
            this.groupBoxCommonShadingSetting.TabIndex = 6;
            this.groupBoxCommonShadingSetting.TabStop = false;
            this.groupBoxCommonShadingSetting.Text = "シェーディング設定";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 21);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(111, 12);
            this.label32.TabIndex = 11;
            this.label32.Text = "シェーディングの種類 : ";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(127, 88);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(75, 12);
            this.label31.TabIndex = 0;
            this.label31.Text = "環境光比率 : ";
            // 
            // numShadingEnvRate
            // 
            this.numShadingEnvRate.DecimalPlaces = 2;
            this.numShadingEnvRate.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
            this.numShadingEnvRate.Location = new System.Drawing.Point(208, 86);
            this.numShadingEnvRate.Maximum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.numShadingEnvRate.Name = "numShadingEnvRate";
            this.numShadingEnvRate.Size = new System.Drawing.Size(44, 19);
            this.numShadingEnvRate.TabIndex = 3;
            this.numShadingEnvRate.Value = new decimal(new int[] {
                        5,
                        0,
                        0,
                        65536});
            // 
            // numShadingGamma
            // 
            this.numShadingGamma.DecimalPlaces = 2;
            this.numShadingGamma.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        131072});
            this.numShadingGamma.Location = new System.Drawing.Point(208, 63);
            this.numShadingGamma.Maximum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.numShadingGamma.Name = "numShadingGamma";
            this.numShadingGamma.Size = new System.Drawing.Size(44, 19);
            this.numShadingGamma.TabIndex = 2;
            this.numShadingGamma.Value = new decimal(new int[] {
                        5,
                        0,
                        0,
                        65536});
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(127, 65);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(75, 12);
            this.label30.TabIndex = 0;
            this.label30.Text = "補正制限値 : ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numShadingLightZ);
            this.groupBox1.Controls.Add(this.numShadingLightY);
            this.groupBox1.Controls.Add(this.numShadingLightX);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Location = new System.Drawing.Point(6, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(115, 93);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "照明光方向ベクトル";
            // 
            // numShadingLightZ
            // 
            this.numShadingLightZ.DecimalPlaces = 3;
            this.numShadingLightZ.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        196608});
            this.numShadingLightZ.Location = new System.Drawing.Point(33, 67);
            this.numShadingLightZ.Maximum = new decimal(new int[] {
                        1000,
                        0,
                        0,
                        0});
            this.numShadingLightZ.Minimum = new decimal(new int[] {
                        1000,
                        0,
                        0,
                        -2147483648});
            this.numShadingLightZ.Name = "numShadingLightZ";
            this.numShadingLightZ.Size = new System.Drawing.Size(76, 19);
            this.numShadingLightZ.TabIndex = 2;
            this.numShadingLightZ.Value = new decimal(new int[] {
                        1,
                        0,
                        0,
                        -2147483648});
            // 
            // numShadingLightY
            // 
            this.numShadingLightY.DecimalPlaces = 3;
            this.numShadingLightY.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        196608});
            this.numShadingLightY.Location = new System.Drawing.Point(33, 42);
            this.numShadingLightY.Maximum = new decimal(new int[] {
                        1000,
                        0,
                        0,
                        0});
            this.numShadingLightY.Minimum = new decimal(new int[] {
                        1000,
                        0,
                        0,
                        -2147483648});
            this.numShadingLightY.Name = "numShadingLightY";
            this.numShadingLightY.Size = new System.Drawing.Size(76, 19);
            this.numShadingLightY.TabIndex = 1;
            this.numShadingLightY.Value = new decimal(new int[] {
                        1,
                        0,
                        0,
                        -2147483648});
            // 
            // numShadingLightX
            // 
            this.numShadingLightX.DecimalPlaces = 3;
            this.numShadingLightX.Increment = new decimal(new int[] {
                        1,
                        0,
                        0,
                        196608});
            this.numShadingLightX.Location = new System.Drawing.Point(33, 19);
            this.numShadingLightX.Maximum = new decimal(new int[] {
                        1000,
                        0,
                        0,
                        0});
            this.numShadingLightX.Minimum = new decimal(new int[] {
                        1000,
                        0,
                        0,
                        -2147483648});
            this.numShadingLightX.Name = "numShadingLightX";
            this.numShadingLightX.Size = new System.Drawing.Size(76, 19);
            this.numShadingLightX.TabIndex = 0;
            this.numShadingLightX.Value = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 69);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(20, 12);
            this.label29.TabIndex = 2;
            this.label29.Text = "z : ";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 44);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(21, 12);
            this.label28.TabIndex = 4;
            this.label28.Text = "y : ";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 21);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(21, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "x : ";
            // 
            // comboboxShadingType
            // 
            this.comboboxShadingType.FormattingEnabled = true;
            this.comboboxShadingType.Items.AddRange(new object[] {
                        "フラットシェーディング",
                        "グーローシェーディング",
                        "フォンシェーディング"});
            this.comboboxShadingType.Location = new System.Drawing.Point(123, 18);
            this.comboboxShadingType.Name = "comboboxShadingType";
            this.comboboxShadingType.Size = new System.Drawing.Size(131, 20);
            this.comboboxShadingType.TabIndex = 0;
            // 
            // checkboxUseCommonShading
            // 
            this.checkboxUseCommonShading.AutoSize = true;
            this.checkboxUseCommonShading.Location = new System.Drawing.Point(6, 6);
            this.checkboxUseCommonShading.Name = "checkboxUseCommonShading";
            this.checkboxUseCommonShading.Size = new System.Drawing.Size(256, 16);
            this.checkboxUseCommonShading.TabIndex = 5;
            this.checkboxUseCommonShading.Text = "すべての物体に共通のシェーディング設定を用いる";
            this.checkboxUseCommonShading.UseVisualStyleBackColor = true;
            this.checkboxUseCommonShading.CheckedChanged += new System.EventHandler(this.checkboxUseCommonShading_CheckedChanged);
            // 
            // button_RestoreDefaults
            // 
            this.button_RestoreDefaults.Location = new System.Drawing.Point(13, 384);
            this.button_RestoreDefaults.Name = "button_RestoreDefaults";
            this.button_RestoreDefaults.Size = new System.Drawing.Size(93, 23);
            this.button_RestoreDefaults.TabIndex = 3;
            this.button_RestoreDefaults.Text = "既定値に戻す";
            this.button_RestoreDefaults.UseVisualStyleBackColor = true;
            this.button_RestoreDefaults.Click += new System.EventHandler(this.button_RestoreDefaults_Click);
            // 
            // textBox_SaveSettingFolder
            // 
            this.textBox_SaveSettingFolder.Location = new System.Drawing.Point(143, 12);
            this.textBox_SaveSettingFolder.Name = "textBox_SaveSettingFolder";
            this.textBox_SaveSettingFolder.ReadOnly = true;
            this.textBox_SaveSettingFolder.Size = new System.Drawing.Size(362, 19);
            this.textBox_SaveSettingFolder.TabIndex = 4;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(11, 15);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(126, 12);
            this.label35.TabIndex = 5;
            this.label35.Text = "設定データ保存フォルダ : ";
            // 
            // button_OpenSaveSettingFolder
            // 
            this.button_OpenSaveSettingFolder.Location = new System.Drawing.Point(511, 10);
            this.button_OpenSaveSettingFolder.Name = "button_OpenSaveSettingFolder";
            this.button_OpenSaveSettingFolder.Size = new System.Drawing.Size(34, 23);
            this.button_OpenSaveSettingFolder.TabIndex = 6;
            this.button_OpenSaveSettingFolder.Text = "開く";
            this.button_OpenSaveSettingFolder.UseVisualStyleBackColor = true;
            this.button_OpenSaveSettingFolder.Click += new System.EventHandler(this.button_OpenSaveSettingFolder_Click);
            // 
            // FormPreviewSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 419);
            this.Controls.Add(this.button_OpenSaveSettingFolder);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.textBox_SaveSettingFolder);
            this.Controls.Add(this.button_RestoreDefaults);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Apply);
            this.Name = "FormPreviewSetting";
            this.Text = "全般設定";
            this.Load += new System.EventHandler(this.FormPreviewSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBoxPreviewSize.ResumeLayout(false);
            this.groupBoxPreviewSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PreviewImageSizeH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PreviewImageSizeW)).EndInit();
            this.groupBox_Camera.ResumeLayout(false);
            this.groupBox_Eye.ResumeLayout(false);
            this.groupBox_Eye.PerformLayout();
            this.groupBox_CameraAt.ResumeLayout(false);
            this.groupBox_CameraAt.PerformLayout();
            this.groupBox_BGColor.ResumeLayout(false);
            this.groupBox_BGColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BGColorA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BGColor)).EndInit();
            this.groupBox_HoloColor.ResumeLayout(false);
            this.groupBox_HoloColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HoloFrameA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HoloFrameColor)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox_InitSetting.ResumeLayout(false);
            this.groupBox_InitHologram.ResumeLayout(false);
            this.groupBox_InitHologram.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HologramNx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HologramNy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HologramSegMy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HologramSegMx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HologramWaveLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HologramPx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HologramPy)).EndInit();
            this.groupBox_AutoSynthSetting.ResumeLayout(false);
            this.groupBox_AutoSynthSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CullingRateValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiffuserSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiffractionRatioValue)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBoxCommonShadingSetting.ResumeLayout(false);
            this.groupBoxCommonShadingSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingEnvRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingGamma)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingLightZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingLightY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingLightX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        /// <summary>
        /// The designer defaults are placeholders; this replaces every control value with the
        /// current settings when the form is first shown.
        /// </summary>
        private void FormPreviewSetting_Load(object sender, System.EventArgs e) {
            this.AppSetDataToForm(this.AppSettingData);
        }
        
        /// <summary>
        /// Compares only the preview size with the stored settings, because that is the only change
        /// treated as needing a restart. If the size is unchanged, the settings are stored and the
        /// dialog closes with OK. If the user declines the restart, the method returns with the
        /// dialog still open and nothing written to AppSettingData.
        /// </summary>
        private void button_OK_Click(object sender, System.EventArgs e) {
            XmlDocument xmlDoc = null;
            decimal thisWidth = this.numericUpDown_PreviewImageSizeW.Value;
            string tmpdirname = null;
            xmlDoc = null;
            // The casts truncate, but both size controls have no decimal places, so the values are
            // whole numbers from 1 to 2048.
            if ((this.AppSettingData.PreviewImageWidth == ((int)(thisWidth)))) {
                decimal thisHeight = this.numericUpDown_PreviewImageSizeH.Value;
                if ((this.AppSettingData.PreviewImageHeight == ((int)(thisHeight)))) {
                    this.SetAllParam();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
            }
            if ((System.Windows.Forms.MessageBox.Show("変更された設定の反映に再起動が必要です。\n再起動して変更しますか？", "全般設定", System.Windows.Forms.MessageBoxButtons.YesNo) 
                        == DialogResult.No)) {
                return;
            }
            // SetAllParam must run before GetXmlDocument so the saved file holds the new values;
            // Restart then relaunches the application, which is expected to pick up the saved
            // file.
            this.SetAllParam();
            tmpdirname = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.UserAppDataPath);
            xmlDoc = this.AppSettingData.GetXmlDocument();
            // The file goes into the parent of UserAppDataPath, the same folder shown in
            // textBox_SaveSettingFolder and opened by button_OpenSaveSettingFolder_Click.
            xmlDoc.Save((tmpdirname + (@"\Config1_00" + ".xml")));
            System.Windows.Forms.Application.Restart();
        }
        
        private void button_Cancel_Click(object sender, System.EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        
        /// <summary>
        /// Unlike OK, this keeps the dialog open after a plain apply, and declining the restart
        /// closes the dialog with Cancel instead of returning to it. Values applied here are
        /// already written into AppSettingData, so a later Cancel does not roll them back.
        /// </summary>
        private unsafe void button_Apply_Click(object sender, System.EventArgs e) {
            XmlDocument xmlDoc = null;
            decimal thisWidth = this.numericUpDown_PreviewImageSizeW.Value;
            string tmpdirname = null;
            xmlDoc = null;
            if ((this.AppSettingData.PreviewImageWidth == ((int)(thisWidth)))) {
                decimal thisHeight = this.numericUpDown_PreviewImageSizeH.Value;
                if ((this.AppSettingData.PreviewImageHeight == ((int)(thisHeight)))) {
                    this.SetAllParam();
                    // The redraw through Module1.blt happens only when a device is present, as
                    // signalled by IsNoDXD being false.
                    if ((this.IsNoDXD == false)) {
                        Module1.blt(this.DxDevice, this.HoloField);
                    }
                    return;
                }
            }
            if ((System.Windows.Forms.MessageBox.Show("変更された設定の反映に再起動が必要です。\n再起動して変更しますか？", "全般設定", System.Windows.Forms.MessageBoxButtons.YesNo) 
                        == DialogResult.No)) {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else {
                this.SetAllParam();
                tmpdirname = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.UserAppDataPath);
                xmlDoc = this.AppSettingData.GetXmlDocument();
                xmlDoc.Save((tmpdirname + (@"\Config1_00" + ".xml")));
                System.Windows.Forms.Application.Restart();
            }
        }
        
        /// <summary>
        /// Loads factory defaults into the controls only; AppSettingData stays unchanged until OK
        /// or Apply calls SetAllParam, so Cancel still discards them.
        /// </summary>
        private void button_RestoreDefaults_Click(object sender, System.EventArgs e) {
            SettingData tmpSettingData = null;
            tmpSettingData = new SettingData();
            tmpSettingData.SetDefault();
            this.AppSetDataToForm(tmpSettingData);
        }
        
        /// <summary>
        /// Opens a colour dialog seeded with the swatch's current colour. On OK, the chosen RGB is
        /// combined with the given alpha, because the dialog has no alpha channel. For example,
        /// Alpha 128 with a pick of (10,20,30) sets the swatch to ARGB (128,10,20,30). On cancel
        /// the swatch is left as it was, and the dialog is disposed in both cases.
        /// </summary>
        private void SetColorFromDialogToBackColor(int Alpha, System.Windows.Forms.PictureBox PictureBox) {
            ColorDialog ColorDialog = null;
            System.Drawing.Color c;
            System.Drawing.Color oldColor;
            ColorDialog = new ColorDialog();
            oldColor = PictureBox.BackColor;
            ColorDialog.Color = oldColor;
            ColorDialog.FullOpen = true;
            ColorDialog.AnyColor = true;
            ColorDialog.SolidColorOnly = true;
            int[] colors = new int[2];
            colors[0] = 0x00FF00FF;
            colors[1] = 0x00FF0000;
            ColorDialog.CustomColors = colors;
            ColorDialog.ShowHelp = true;
            if ((ColorDialog.ShowDialog(this) == DialogResult.OK)) {
                c = ColorDialog.Color;
                // FromArgb(alpha, color) keeps the RGB of c and replaces only its alpha.
                oldColor = System.Drawing.Color.FromArgb(Alpha, c);
                PictureBox.BackColor = oldColor;
            }
            ColorDialog.Dispose();
        }
        
        /// <summary>
        /// The alpha box is read at click time, so the picked colour gets the alpha currently shown
        /// next to the swatch.
        /// </summary>
        private void pictureBox_HoloFrameColor_Click(object sender, System.EventArgs e) {
            decimal tmpfA = this.numericUpDown_HoloFrameA.Value;
            this.SetColorFromDialogToBackColor(((int)(tmpfA)), this.pictureBox_HoloFrameColor);
        }
        
        /// <summary>
        /// Keeps the swatch's alpha in step with the A box while preserving its RGB; e.g. swatch
        /// (255,10,20,30) with A set to 64 becomes (64,10,20,30). The swatch colour is what
        /// SetAllParam stores, so this alpha is what gets saved.
        /// </summary>
        private void numericUpDown_HoloFrameA_ValueChanged(object sender, System.EventArgs e) {
            System.Drawing.Color c;
            System.Drawing.Color oldColor = this.pictureBox_HoloFrameColor.BackColor;
            c = System.Drawing.Color.FromArgb(((int)(this.numericUpDown_HoloFrameA.Value)), oldColor);
            this.pictureBox_HoloFrameColor.BackColor = c;
        }
        
        private void pictureBox_BGColor_Click(object sender, System.EventArgs e) {
            decimal tmpfA = this.numericUpDown_BGColorA.Value;
            this.SetColorFromDialogToBackColor(((int)(tmpfA)), this.pictureBox_BGColor);
        }
        
        /// <summary>
        /// Same alpha sync as for the hologram frame, applied to the background swatch.
        /// </summary>
        private void numericUpDown_BGColorA_ValueChanged(object sender, System.EventArgs e) {
            System.Drawing.Color c;
            System.Drawing.Color oldColor = this.pictureBox_BGColor.BackColor;
            c = System.Drawing.Color.FromArgb(((int)(this.numericUpDown_BGColorA.Value)), oldColor);
            this.pictureBox_BGColor.BackColor = c;
        }
        
        /// <summary>
        /// The group starts disabled in the designer. Setting Checked from settings fires this only
        /// when the value actually changes, and an unchanged false already matches the disabled
        /// state.
        /// </summary>
        private void checkboxUseCommonShading_CheckedChanged(object sender, System.EventArgs e) {
            if ((this.checkboxUseCommonShading.Checked == true)) {
                this.groupBoxCommonShadingSetting.Enabled = true;
            }
            else {
                this.groupBoxCommonShadingSetting.Enabled = false;
            }
        }
        
        /// <summary>
        /// Passing a directory path to Process.Start opens it in the shell's file browser; the path
        /// is the same parent of UserAppDataPath used for saving the XML.
        /// </summary>
        private void button_OpenSaveSettingFolder_Click(object sender, System.EventArgs e) {
            System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.UserAppDataPath));
        }
        
        /// <summary>
        /// Fills every control from the given settings; each value is clamped to its control's
        /// range and a missing colour keeps the swatch as it is.
        /// </summary>
        private void AppSetDataToForm(SettingData data) {
            this.SetClamped(this.numericUpDown_PreviewImageSizeW, data.PreviewImageWidth);
            this.SetClamped(this.numericUpDown_PreviewImageSizeH, data.PreviewImageHeight);
            // The type test skips a colour that is not set as a Color. The swatch BackColor is set
            // before the A box so that the ValueChanged handler fired by the A change re-applies
            // the same alpha to the new colour.
            if ((data.ColorBG is System.Drawing.Color)) {
                this.pictureBox_BGColor.BackColor = ((System.Drawing.Color)(data.ColorBG));
                this.numericUpDown_BGColorA.Value = ((System.Drawing.Color)(data.ColorBG)).A;
            }
            if ((data.ColorHoloFrame is System.Drawing.Color)) {
                this.pictureBox_HoloFrameColor.BackColor = ((System.Drawing.Color)(data.ColorHoloFrame));
                this.numericUpDown_HoloFrameA.Value = ((System.Drawing.Color)(data.ColorHoloFrame)).A;
            }
            // Camera and polygon-count values are shown as text using the current culture, which
            // matches how float.TryParse and int.TryParse read them back in SetAllParam.
            this.textBox_CameraPositionX.Text = data.CameraPositionX.ToString();
            this.textBox_CameraPositionY.Text = data.CameraPositionY.ToString();
            this.textBox_CameraPositionZ.Text = data.CameraPositionZ.ToString();
            this.textBox_CameraLookAtX.Text = data.CameraLookAtX.ToString();
            this.textBox_CameraLookAtY.Text = data.CameraLookAtY.ToString();
            this.textBox_CameraLookAtZ.Text = data.CameraLookAtZ.ToString();
            this.textBox_LowPolygonNumber.Text = data.SingleThreadPolygonNumber.ToString();
            this.SetClamped(this.numericUpDown_DiffuserSize, data.DiffuserSize);
            this.SetClamped(this.numericUpDown_DiffractionRatioValue, data.PolygonDiffractionRatio);
            this.SetClamped(this.numericUpDown_CullingRateValue, data.PolygonCullingRate);
            this.checkBox_UseSwitchBack.Checked = data.UseSwitchBack;
            this.SetClamped(this.numericUpDown_HologramNx, data.HologramNx);
            this.SetClamped(this.numericUpDown_HologramNy, data.HologramNy);
            this.SetClamped(this.numericUpDown_HologramPx, data.HologramPx);
            this.SetClamped(this.numericUpDown_HologramPy, data.HologramPy);
            this.SetClamped(this.numericUpDown_HologramWaveLength, data.HologramWaveLength);
            this.SetClamped(this.numericUpDown_HologramSegMx, data.HologramSegMx);
            this.SetClamped(this.numericUpDown_HologramSegMy, data.HologramSegMy);
            this.checkboxUseCommonShading.Checked = data.UseCommonShading;
            // Clamps to the three combo items, so a stored 5 selects index 2 and a stored -1
            // selects index 0.
            this.comboboxShadingType.SelectedIndex = System.Math.Max(0, System.Math.Min(2, data.ShadingType));
            this.SetClamped(this.numShadingLightX, data.ShadingLightX);
            this.SetClamped(this.numShadingLightY, data.ShadingLightY);
            this.SetClamped(this.numShadingLightZ, data.ShadingLightZ);
            this.SetClamped(this.numShadingEnvRate, data.ShadingEnvRate);
            this.SetClamped(this.numShadingGamma, data.ShadingGamma);
            this.textBox_SaveSettingFolder.Text = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.UserAppDataPath);
        }
        
        /// <summary>
        /// Clamps before assigning because setting NumericUpDown.Value outside Minimum..Maximum
        /// throws. For example, a width of 3000 becomes 2048, and 0 becomes the minimum of 1.
        /// Integer settings widen to double on the way in. A NaN, infinite or out-of-range double
        /// makes the decimal cast itself throw.
        /// </summary>
        private void SetClamped(System.Windows.Forms.NumericUpDown control, double value) {
            control.Value = System.Math.Max(control.Minimum, System.Math.Min(control.Maximum, ((decimal)(value))));
        }
        
        /// <summary>
        /// Writes every control into AppSettingData. A camera or polygon-number text that does
        /// not parse keeps the old value.
        /// </summary>
        private void SetAllParam() {
            float tmpF = 0;
            int tmpI = 0;
            // Integer casts truncate toward zero; the size and hologram count controls have no
            // decimal places, and their maxima (up to 1,000,000,000) fit in int.
            this.AppSettingData.PreviewImageWidth = ((int)(this.numericUpDown_PreviewImageSizeW.Value));
            this.AppSettingData.PreviewImageHeight = ((int)(this.numericUpDown_PreviewImageSizeH.Value));
            this.AppSettingData.ColorBG = this.pictureBox_BGColor.BackColor;
            this.AppSettingData.ColorHoloFrame = this.pictureBox_HoloFrameColor.BackColor;
            // Each coordinate is parsed independently, so one bad box keeps only that coordinate's
            // old value while the others update.
            if (float.TryParse(this.textBox_CameraPositionX.Text, out tmpF)) {
                this.AppSettingData.CameraPositionX = tmpF;
            }
            if (float.TryParse(this.textBox_CameraPositionY.Text, out tmpF)) {
                this.AppSettingData.CameraPositionY = tmpF;
            }
            if (float.TryParse(this.textBox_CameraPositionZ.Text, out tmpF)) {
                this.AppSettingData.CameraPositionZ = tmpF;
            }
            if (float.TryParse(this.textBox_CameraLookAtX.Text, out tmpF)) {
                this.AppSettingData.CameraLookAtX = tmpF;
            }
            if (float.TryParse(this.textBox_CameraLookAtY.Text, out tmpF)) {
                this.AppSettingData.CameraLookAtY = tmpF;
            }
            if (float.TryParse(this.textBox_CameraLookAtZ.Text, out tmpF)) {
                this.AppSettingData.CameraLookAtZ = tmpF;
            }
            if (int.TryParse(this.textBox_LowPolygonNumber.Text, out tmpI)) {
                this.AppSettingData.SingleThreadPolygonNumber = tmpI;
            }
            this.AppSettingData.DiffuserSize = ((double)(this.numericUpDown_DiffuserSize.Value));
            this.AppSettingData.PolygonDiffractionRatio = ((double)(this.numericUpDown_DiffractionRatioValue.Value));
            this.AppSettingData.PolygonCullingRate = ((double)(this.numericUpDown_CullingRateValue.Value));
            this.AppSettingData.UseSwitchBack = this.checkBox_UseSwitchBack.Checked;
            this.AppSettingData.HologramNx = ((int)(this.numericUpDown_HologramNx.Value));
            this.AppSettingData.HologramNy = ((int)(this.numericUpDown_HologramNy.Value));
            this.AppSettingData.HologramPx = ((double)(this.numericUpDown_HologramPx.Value));
            this.AppSettingData.HologramPy = ((double)(this.numericUpDown_HologramPy.Value));
            this.AppSettingData.HologramWaveLength = ((double)(this.numericUpDown_HologramWaveLength.Value));
            this.AppSettingData.HologramSegMx = ((int)(this.numericUpDown_HologramSegMx.Value));
            this.AppSettingData.HologramSegMy = ((int)(this.numericUpDown_HologramSegMy.Value));
            this.AppSettingData.UseCommonShading = this.checkboxUseCommonShading.Checked;
            // SelectedIndex is -1 when nothing is selected; Max turns that into 0, the first
            // shading type.
            this.AppSettingData.ShadingType = System.Math.Max(0, this.comboboxShadingType.SelectedIndex);
            this.AppSettingData.ShadingLightX = ((double)(this.numShadingLightX.Value));
            this.AppSettingData.ShadingLightY = ((double)(this.numShadingLightY.Value));
            this.AppSettingData.ShadingLightZ = ((double)(this.numShadingLightZ.Value));
            this.AppSettingData.ShadingEnvRate = ((double)(this.numShadingEnvRate.Value));
            this.AppSettingData.ShadingGamma = ((double)(this.numShadingGamma.Value));
        }
        
        /// <summary>
        /// On explicit disposal the components are released first, and the finally block ensures
        /// base disposal still runs if that throws. The finalizer path calls only the base.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    this.DisposeComponents();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
}
