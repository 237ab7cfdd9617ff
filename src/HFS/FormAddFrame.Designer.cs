namespace HFS {
    partial class FormAddFrame
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabComponentType = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2DScale = new System.Windows.Forms.GroupBox();
            this.group2DScaleRate = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.checkBox2DKeepScaleRate = new System.Windows.Forms.CheckBox();
            this.num2DScaleRateD = new System.Windows.Forms.NumericUpDown();
            this.num2DScaleRateW = new System.Windows.Forms.NumericUpDown();
            this.num2DScaleRateH = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.groupBox2DScaleValue = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.num2DScaleSizeMeterD = new System.Windows.Forms.NumericUpDown();
            this.num2DScaleSizeD = new System.Windows.Forms.NumericUpDown();
            this.num2DScaleSizeMeterW = new System.Windows.Forms.NumericUpDown();
            this.num2DScaleSizeW = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.num2DScaleSizeMeterH = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.num2DScaleSizeH = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonOpen2DFile = new System.Windows.Forms.Button();
            this.text2DFileName = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.num2DPositionMeterZ = new System.Windows.Forms.NumericUpDown();
            this.num2DPositionMeterY = new System.Windows.Forms.NumericUpDown();
            this.num2DPositionMeterX = new System.Windows.Forms.NumericUpDown();
            this.num2DPositionZ = new System.Windows.Forms.NumericUpDown();
            this.num2DPositionY = new System.Windows.Forms.NumericUpDown();
            this.num2DPositionX = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3DMaterial = new System.Windows.Forms.GroupBox();
            this.textBoxSelectedMaterialName = new System.Windows.Forms.TextBox();
            this.button3DSetMaterial = new System.Windows.Forms.Button();
            this.groupBox3DScale = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox3DKeepScaleRate = new System.Windows.Forms.CheckBox();
            this.num3DScaleRateW = new System.Windows.Forms.NumericUpDown();
            this.num3DScaleRateD = new System.Windows.Forms.NumericUpDown();
            this.num3DScaleRateH = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.groupBox3DScaleValue = new System.Windows.Forms.GroupBox();
            this.num3DScaleMeterW = new System.Windows.Forms.NumericUpDown();
            this.num3DScaleMeterD = new System.Windows.Forms.NumericUpDown();
            this.num3DSizeValueW = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.num3DSizeValueH = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.num3DSizeValueD = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.num3DScaleMeterH = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonOpen3DFile = new System.Windows.Forms.Button();
            this.text3DFileName = new System.Windows.Forms.TextBox();
            this.boxCommonShadingSetting = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.numShadingEnv = new System.Windows.Forms.NumericUpDown();
            this.numShadingGamma = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBoxShadingLightVector = new System.Windows.Forms.GroupBox();
            this.numShadingLightZ = new System.Windows.Forms.NumericUpDown();
            this.numShadingLightY = new System.Windows.Forms.NumericUpDown();
            this.numShadingLightX = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.comboboxShadingType = new System.Windows.Forms.ComboBox();
            this.groupBox3DRotation = new System.Windows.Forms.GroupBox();
            this.num3DRotationValueZ = new System.Windows.Forms.NumericUpDown();
            this.num3DRotationValueY = new System.Windows.Forms.NumericUpDown();
            this.num3DRotationValueX = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.groupBox3DPosition = new System.Windows.Forms.GroupBox();
            this.num3DPositionMeterX = new System.Windows.Forms.NumericUpDown();
            this.num3DPositionMeterZ = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.num3DPositionY = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.num3DPositionMeterY = new System.Windows.Forms.NumericUpDown();
            this.num3DPositionX = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.num3DPositionZ = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBoxWFScale = new System.Windows.Forms.GroupBox();
            this.groupWFScaleRate = new System.Windows.Forms.GroupBox();
            this.label57 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.groupWFScaleBB = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.label65 = new System.Windows.Forms.Label();
            this.groupBoxRefMaskFile = new System.Windows.Forms.GroupBox();
            this.textBoxWFMaskFile = new System.Windows.Forms.TextBox();
            this.buttonWFMaskFile = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.checkBox_WF_Mask = new System.Windows.Forms.CheckBox();
            this.groupLWFileName = new System.Windows.Forms.GroupBox();
            this.buttonOpenLWFile = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.textWFFileName = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.numWFPositionZ = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            this.numWFPositionY = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            this.numWFPositionX = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textObjectName = new System.Windows.Forms.TextBox();
            this.buttonAddComponent = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.toolTip2D = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip3D = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipAddObjectForm = new System.Windows.Forms.ToolTip(this.components);
            this.tabComponentType.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2DScale.SuspendLayout();
            this.group2DScaleRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleRateD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleRateW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleRateH)).BeginInit();
            this.groupBox2DScaleValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleSizeMeterD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleSizeD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleSizeMeterW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleSizeW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleSizeMeterH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleSizeH)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num2DPositionMeterZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DPositionMeterY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DPositionMeterX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DPositionZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DPositionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DPositionX)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox3DMaterial.SuspendLayout();
            this.groupBox3DScale.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num3DScaleRateW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DScaleRateD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DScaleRateH)).BeginInit();
            this.groupBox3DScaleValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num3DScaleMeterW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DScaleMeterD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DSizeValueW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DSizeValueH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DSizeValueD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DScaleMeterH)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.boxCommonShadingSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingEnv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingGamma)).BeginInit();
            this.groupBoxShadingLightVector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingLightZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingLightY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingLightX)).BeginInit();
            this.groupBox3DRotation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num3DRotationValueZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DRotationValueY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DRotationValueX)).BeginInit();
            this.groupBox3DPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num3DPositionMeterX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DPositionMeterZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DPositionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DPositionMeterY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DPositionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DPositionZ)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBoxWFScale.SuspendLayout();
            this.groupWFScaleRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            this.groupWFScaleBB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            this.groupBoxRefMaskFile.SuspendLayout();
            this.groupLWFileName.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWFPositionZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWFPositionY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWFPositionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.SuspendLayout();
            // 
            // tabComponentType
            // 
            this.tabComponentType.Controls.Add(this.tabPage2);
            this.tabComponentType.Controls.Add(this.tabPage3);
            this.tabComponentType.Controls.Add(this.tabPage4);
            this.tabComponentType.Location = new System.Drawing.Point(12, 38);
            this.tabComponentType.Name = "tabComponentType";
            this.tabComponentType.SelectedIndex = 0;
            this.tabComponentType.Size = new System.Drawing.Size(380, 441);
            this.tabComponentType.TabIndex = 1;
            this.toolTipAddObjectForm.SetToolTip(this.tabComponentType, "追加するコンポーネントの種類を設定します");
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage2.Controls.Add(this.groupBox2DScale);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(372, 415);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "二次元物体";
            // 
            // groupBox2DScale
            // 
            this.groupBox2DScale.Controls.Add(this.group2DScaleRate);
            this.groupBox2DScale.Controls.Add(this.groupBox2DScaleValue);
            this.groupBox2DScale.Location = new System.Drawing.Point(3, 144);
            this.groupBox2DScale.Name = "groupBox2DScale";
            this.groupBox2DScale.Size = new System.Drawing.Size(362, 141);
            this.groupBox2DScale.TabIndex = 2;
            this.groupBox2DScale.TabStop = false;
            this.groupBox2DScale.Text = "Scale";
            // 
            // group2DScaleRate
            // 
            this.group2DScaleRate.Controls.Add(this.label56);
            this.group2DScaleRate.Controls.Add(this.checkBox2DKeepScaleRate);
            this.group2DScaleRate.Controls.Add(this.num2DScaleRateD);
            this.group2DScaleRate.Controls.Add(this.num2DScaleRateW);
            this.group2DScaleRate.Controls.Add(this.num2DScaleRateH);
            this.group2DScaleRate.Controls.Add(this.label55);
            this.group2DScaleRate.Controls.Add(this.label54);
            this.group2DScaleRate.Location = new System.Drawing.Point(215, 18);
            this.group2DScaleRate.Name = "group2DScaleRate";
            this.group2DScaleRate.Size = new System.Drawing.Size(141, 108);
            this.group2DScaleRate.TabIndex = 5;
            this.group2DScaleRate.TabStop = false;
            this.group2DScaleRate.Text = "Scale Rate";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 39);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(20, 12);
            this.label56.TabIndex = 0;
            this.label56.Text = "W :";
            // 
            // checkBox2DKeepScaleRate
            // 
            this.checkBox2DKeepScaleRate.AutoSize = true;
            this.checkBox2DKeepScaleRate.Location = new System.Drawing.Point(6, 18);
            this.checkBox2DKeepScaleRate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.checkBox2DKeepScaleRate.Name = "checkBox2DKeepScaleRate";
            this.checkBox2DKeepScaleRate.Size = new System.Drawing.Size(104, 16);
            this.checkBox2DKeepScaleRate.TabIndex = 8;
            this.checkBox2DKeepScaleRate.Text = "Keep scale rate";
            this.checkBox2DKeepScaleRate.UseVisualStyleBackColor = true;
            // 
            // num2DScaleRateD
            // 
            this.num2DScaleRateD.DecimalPlaces = 6;
            this.num2DScaleRateD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num2DScaleRateD.Location = new System.Drawing.Point(32, 79);
            this.num2DScaleRateD.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num2DScaleRateD.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.num2DScaleRateD.Name = "num2DScaleRateD";
            this.num2DScaleRateD.ReadOnly = true;
            this.num2DScaleRateD.Size = new System.Drawing.Size(70, 19);
            this.num2DScaleRateD.TabIndex = 4;
            this.num2DScaleRateD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num2DScaleRateD.ValueChanged += new System.EventHandler(this.num2DScaleRateD_ValueChanged);
            // 
            // num2DScaleRateW
            // 
            this.num2DScaleRateW.DecimalPlaces = 6;
            this.num2DScaleRateW.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num2DScaleRateW.Location = new System.Drawing.Point(32, 37);
            this.num2DScaleRateW.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.num2DScaleRateW.Name = "num2DScaleRateW";
            this.num2DScaleRateW.Size = new System.Drawing.Size(70, 19);
            this.num2DScaleRateW.TabIndex = 4;
            this.num2DScaleRateW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num2DScaleRateW.ValueChanged += new System.EventHandler(this.num2DScaleRateW_ValueChanged);
            // 
            // num2DScaleRateH
            // 
            this.num2DScaleRateH.DecimalPlaces = 6;
            this.num2DScaleRateH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num2DScaleRateH.Location = new System.Drawing.Point(32, 58);
            this.num2DScaleRateH.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.num2DScaleRateH.Name = "num2DScaleRateH";
            this.num2DScaleRateH.Size = new System.Drawing.Size(70, 19);
            this.num2DScaleRateH.TabIndex = 4;
            this.num2DScaleRateH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num2DScaleRateH.ValueChanged += new System.EventHandler(this.num2DScaleRateH_ValueChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 81);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(19, 12);
            this.label55.TabIndex = 0;
            this.label55.Text = "D :";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 60);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(19, 12);
            this.label54.TabIndex = 0;
            this.label54.Text = "H :";
            // 
            // groupBox2DScaleValue
            // 
            this.groupBox2DScaleValue.Controls.Add(this.label15);
            this.groupBox2DScaleValue.Controls.Add(this.num2DScaleSizeMeterD);
            this.groupBox2DScaleValue.Controls.Add(this.num2DScaleSizeD);
            this.groupBox2DScaleValue.Controls.Add(this.num2DScaleSizeMeterW);
            this.groupBox2DScaleValue.Controls.Add(this.num2DScaleSizeW);
            this.groupBox2DScaleValue.Controls.Add(this.label17);
            this.groupBox2DScaleValue.Controls.Add(this.label50);
            this.groupBox2DScaleValue.Controls.Add(this.num2DScaleSizeMeterH);
            this.groupBox2DScaleValue.Controls.Add(this.label16);
            this.groupBox2DScaleValue.Controls.Add(this.label49);
            this.groupBox2DScaleValue.Controls.Add(this.num2DScaleSizeH);
            this.groupBox2DScaleValue.Controls.Add(this.label42);
            this.groupBox2DScaleValue.Location = new System.Drawing.Point(6, 18);
            this.groupBox2DScaleValue.Name = "groupBox2DScaleValue";
            this.groupBox2DScaleValue.Size = new System.Drawing.Size(203, 108);
            this.groupBox2DScaleValue.TabIndex = 3;
            this.groupBox2DScaleValue.TabStop = false;
            this.groupBox2DScaleValue.Text = "Size of BoundingBox";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "W :";
            // 
            // num2DScaleSizeMeterD
            // 
            this.num2DScaleSizeMeterD.DecimalPlaces = 6;
            this.num2DScaleSizeMeterD.Enabled = false;
            this.num2DScaleSizeMeterD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num2DScaleSizeMeterD.Location = new System.Drawing.Point(106, 79);
            this.num2DScaleSizeMeterD.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num2DScaleSizeMeterD.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num2DScaleSizeMeterD.Name = "num2DScaleSizeMeterD";
            this.num2DScaleSizeMeterD.ReadOnly = true;
            this.num2DScaleSizeMeterD.Size = new System.Drawing.Size(70, 19);
            this.num2DScaleSizeMeterD.TabIndex = 2;
            this.num2DScaleSizeMeterD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num2DScaleSizeD
            // 
            this.num2DScaleSizeD.DecimalPlaces = 6;
            this.num2DScaleSizeD.Enabled = false;
            this.num2DScaleSizeD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num2DScaleSizeD.Location = new System.Drawing.Point(27, 79);
            this.num2DScaleSizeD.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num2DScaleSizeD.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num2DScaleSizeD.Name = "num2DScaleSizeD";
            this.num2DScaleSizeD.ReadOnly = true;
            this.num2DScaleSizeD.Size = new System.Drawing.Size(70, 19);
            this.num2DScaleSizeD.TabIndex = 2;
            this.num2DScaleSizeD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num2DScaleSizeD.ValueChanged += new System.EventHandler(this.num2DScaleSize_ValueChanged);
            // 
            // num2DScaleSizeMeterW
            // 
            this.num2DScaleSizeMeterW.DecimalPlaces = 6;
            this.num2DScaleSizeMeterW.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num2DScaleSizeMeterW.Location = new System.Drawing.Point(106, 37);
            this.num2DScaleSizeMeterW.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num2DScaleSizeMeterW.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num2DScaleSizeMeterW.Name = "num2DScaleSizeMeterW";
            this.num2DScaleSizeMeterW.ReadOnly = true;
            this.num2DScaleSizeMeterW.Size = new System.Drawing.Size(70, 19);
            this.num2DScaleSizeMeterW.TabIndex = 0;
            this.num2DScaleSizeMeterW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num2DScaleSizeW
            // 
            this.num2DScaleSizeW.DecimalPlaces = 6;
            this.num2DScaleSizeW.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num2DScaleSizeW.Location = new System.Drawing.Point(27, 37);
            this.num2DScaleSizeW.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num2DScaleSizeW.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num2DScaleSizeW.Name = "num2DScaleSizeW";
            this.num2DScaleSizeW.ReadOnly = true;
            this.num2DScaleSizeW.Size = new System.Drawing.Size(70, 19);
            this.num2DScaleSizeW.TabIndex = 0;
            this.num2DScaleSizeW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num2DScaleSizeW.ValueChanged += new System.EventHandler(this.num2DScaleSize_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 81);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(19, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "D :";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(177, 81);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(22, 12);
            this.label50.TabIndex = 2;
            this.label50.Text = "[m]";
            // 
            // num2DScaleSizeMeterH
            // 
            this.num2DScaleSizeMeterH.DecimalPlaces = 6;
            this.num2DScaleSizeMeterH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num2DScaleSizeMeterH.Location = new System.Drawing.Point(106, 58);
            this.num2DScaleSizeMeterH.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num2DScaleSizeMeterH.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num2DScaleSizeMeterH.Name = "num2DScaleSizeMeterH";
            this.num2DScaleSizeMeterH.ReadOnly = true;
            this.num2DScaleSizeMeterH.Size = new System.Drawing.Size(70, 19);
            this.num2DScaleSizeMeterH.TabIndex = 1;
            this.num2DScaleSizeMeterH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "H :";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(177, 60);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(22, 12);
            this.label49.TabIndex = 1;
            this.label49.Text = "[m]";
            // 
            // num2DScaleSizeH
            // 
            this.num2DScaleSizeH.DecimalPlaces = 6;
            this.num2DScaleSizeH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num2DScaleSizeH.Location = new System.Drawing.Point(27, 58);
            this.num2DScaleSizeH.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num2DScaleSizeH.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num2DScaleSizeH.Name = "num2DScaleSizeH";
            this.num2DScaleSizeH.ReadOnly = true;
            this.num2DScaleSizeH.Size = new System.Drawing.Size(70, 19);
            this.num2DScaleSizeH.TabIndex = 1;
            this.num2DScaleSizeH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num2DScaleSizeH.ValueChanged += new System.EventHandler(this.num2DScaleSize_ValueChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(177, 39);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(22, 12);
            this.label42.TabIndex = 0;
            this.label42.Text = "[m]";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonOpen2DFile);
            this.groupBox4.Controls.Add(this.text2DFileName);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(362, 45);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Reffered image file";
            this.toolTip2D.SetToolTip(this.groupBox4, "二次元物体に表示する画像を参照します\n参照できるファイルはWindows Bitmapです");
            // 
            // buttonOpen2DFile
            // 
            this.buttonOpen2DFile.Location = new System.Drawing.Point(337, 16);
            this.buttonOpen2DFile.Name = "buttonOpen2DFile";
            this.buttonOpen2DFile.Size = new System.Drawing.Size(19, 23);
            this.buttonOpen2DFile.TabIndex = 2;
            this.buttonOpen2DFile.Text = "...";
            this.buttonOpen2DFile.UseVisualStyleBackColor = true;
            this.buttonOpen2DFile.Click += new System.EventHandler(this.buttonOpen2DFile_Click);
            // 
            // text2DFileName
            // 
            this.text2DFileName.Location = new System.Drawing.Point(73, 20);
            this.text2DFileName.Name = "text2DFileName";
            this.text2DFileName.ReadOnly = true;
            this.text2DFileName.Size = new System.Drawing.Size(258, 19);
            this.text2DFileName.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 23);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(61, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "ファイル名 : ";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.num2DPositionMeterZ);
            this.groupBox5.Controls.Add(this.num2DPositionMeterY);
            this.groupBox5.Controls.Add(this.num2DPositionMeterX);
            this.groupBox5.Controls.Add(this.num2DPositionZ);
            this.groupBox5.Controls.Add(this.num2DPositionY);
            this.groupBox5.Controls.Add(this.num2DPositionX);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Location = new System.Drawing.Point(3, 54);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(362, 84);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Position of center";
            this.toolTip2D.SetToolTip(this.groupBox5, "このコンポーネント配置場所を設定します\r\n設定される値はコンポーネントの中心位置となります");
            // 
            // num2DPositionMeterZ
            // 
            this.num2DPositionMeterZ.DecimalPlaces = 6;
            this.num2DPositionMeterZ.Increment = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.num2DPositionMeterZ.Location = new System.Drawing.Point(112, 58);
            this.num2DPositionMeterZ.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num2DPositionMeterZ.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num2DPositionMeterZ.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.num2DPositionMeterZ.Name = "num2DPositionMeterZ";
            this.num2DPositionMeterZ.ReadOnly = true;
            this.num2DPositionMeterZ.Size = new System.Drawing.Size(70, 19);
            this.num2DPositionMeterZ.TabIndex = 3;
            this.num2DPositionMeterZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num2DPositionMeterY
            // 
            this.num2DPositionMeterY.DecimalPlaces = 6;
            this.num2DPositionMeterY.Increment = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.num2DPositionMeterY.Location = new System.Drawing.Point(112, 37);
            this.num2DPositionMeterY.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num2DPositionMeterY.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num2DPositionMeterY.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.num2DPositionMeterY.Name = "num2DPositionMeterY";
            this.num2DPositionMeterY.ReadOnly = true;
            this.num2DPositionMeterY.Size = new System.Drawing.Size(70, 19);
            this.num2DPositionMeterY.TabIndex = 3;
            this.num2DPositionMeterY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num2DPositionMeterX
            // 
            this.num2DPositionMeterX.DecimalPlaces = 6;
            this.num2DPositionMeterX.Increment = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.num2DPositionMeterX.Location = new System.Drawing.Point(112, 16);
            this.num2DPositionMeterX.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num2DPositionMeterX.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num2DPositionMeterX.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.num2DPositionMeterX.Name = "num2DPositionMeterX";
            this.num2DPositionMeterX.ReadOnly = true;
            this.num2DPositionMeterX.Size = new System.Drawing.Size(70, 19);
            this.num2DPositionMeterX.TabIndex = 3;
            this.num2DPositionMeterX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num2DPositionZ
            // 
            this.num2DPositionZ.DecimalPlaces = 6;
            this.num2DPositionZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num2DPositionZ.Location = new System.Drawing.Point(33, 58);
            this.num2DPositionZ.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num2DPositionZ.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num2DPositionZ.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.num2DPositionZ.Name = "num2DPositionZ";
            this.num2DPositionZ.Size = new System.Drawing.Size(70, 19);
            this.num2DPositionZ.TabIndex = 2;
            this.num2DPositionZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num2DPositionZ.ValueChanged += new System.EventHandler(this.num2DPosition_ValueChanged);
            // 
            // num2DPositionY
            // 
            this.num2DPositionY.DecimalPlaces = 6;
            this.num2DPositionY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num2DPositionY.Location = new System.Drawing.Point(33, 37);
            this.num2DPositionY.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num2DPositionY.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num2DPositionY.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.num2DPositionY.Name = "num2DPositionY";
            this.num2DPositionY.Size = new System.Drawing.Size(70, 19);
            this.num2DPositionY.TabIndex = 1;
            this.num2DPositionY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num2DPositionY.ValueChanged += new System.EventHandler(this.num2DPosition_ValueChanged);
            // 
            // num2DPositionX
            // 
            this.num2DPositionX.DecimalPlaces = 6;
            this.num2DPositionX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num2DPositionX.Location = new System.Drawing.Point(33, 16);
            this.num2DPositionX.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num2DPositionX.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num2DPositionX.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.num2DPositionX.Name = "num2DPositionX";
            this.num2DPositionX.Size = new System.Drawing.Size(70, 19);
            this.num2DPositionX.TabIndex = 0;
            this.num2DPositionX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num2DPositionX.ValueChanged += new System.EventHandler(this.num2DPosition_ValueChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(183, 60);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(22, 12);
            this.label41.TabIndex = 2;
            this.label41.Text = "[m]";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 60);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(20, 12);
            this.label23.TabIndex = 2;
            this.label23.Text = "z : ";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(183, 39);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(22, 12);
            this.label39.TabIndex = 1;
            this.label39.Text = "[m]";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 39);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(21, 12);
            this.label25.TabIndex = 1;
            this.label25.Text = "y : ";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(183, 18);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(22, 12);
            this.label37.TabIndex = 0;
            this.label37.Text = "[m]";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 18);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(21, 12);
            this.label33.TabIndex = 0;
            this.label33.Text = "x : ";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage3.Controls.Add(this.groupBox3DMaterial);
            this.tabPage3.Controls.Add(this.groupBox3DScale);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.boxCommonShadingSetting);
            this.tabPage3.Controls.Add(this.groupBox3DRotation);
            this.tabPage3.Controls.Add(this.groupBox3DPosition);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(372, 415);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "三次元物体";
            // 
            // groupBox3DMaterial
            // 
            this.groupBox3DMaterial.Controls.Add(this.textBoxSelectedMaterialName);
            this.groupBox3DMaterial.Controls.Add(this.button3DSetMaterial);
            this.groupBox3DMaterial.Enabled = false;
            this.groupBox3DMaterial.Location = new System.Drawing.Point(248, 4);
            this.groupBox3DMaterial.Name = "groupBox3DMaterial";
            this.groupBox3DMaterial.Size = new System.Drawing.Size(117, 44);
            this.groupBox3DMaterial.TabIndex = 4;
            this.groupBox3DMaterial.TabStop = false;
            this.groupBox3DMaterial.Text = "Material setting";
            // 
            // textBoxSelectedMaterialName
            // 
            this.textBoxSelectedMaterialName.Location = new System.Drawing.Point(7, 19);
            this.textBoxSelectedMaterialName.Name = "textBoxSelectedMaterialName";
            this.textBoxSelectedMaterialName.ReadOnly = true;
            this.textBoxSelectedMaterialName.Size = new System.Drawing.Size(79, 19);
            this.textBoxSelectedMaterialName.TabIndex = 1;
            // 
            // button3DSetMaterial
            // 
            this.button3DSetMaterial.Location = new System.Drawing.Point(92, 15);
            this.button3DSetMaterial.Name = "button3DSetMaterial";
            this.button3DSetMaterial.Size = new System.Drawing.Size(19, 23);
            this.button3DSetMaterial.TabIndex = 0;
            this.button3DSetMaterial.Text = "...";
            this.button3DSetMaterial.UseVisualStyleBackColor = true;
            this.button3DSetMaterial.Click += new System.EventHandler(this.button3DSetMaterial_Click);
            // 
            // groupBox3DScale
            // 
            this.groupBox3DScale.Controls.Add(this.groupBox1);
            this.groupBox3DScale.Controls.Add(this.groupBox3DScaleValue);
            this.groupBox3DScale.Location = new System.Drawing.Point(3, 144);
            this.groupBox3DScale.Name = "groupBox3DScale";
            this.groupBox3DScale.Size = new System.Drawing.Size(362, 130);
            this.groupBox3DScale.TabIndex = 2;
            this.groupBox3DScale.TabStop = false;
            this.groupBox3DScale.Text = "Scale";
            this.toolTip3D.SetToolTip(this.groupBox3DScale, "コンポーネントのサイズを設定します\r\n上のラジオボタンでは、参照するモデルの縦横の大きい方を、出力光波サイズの指定した割合で設定します\r\n下のラジオボタンでは、指定した軸の方向の大きさを実サイズで設定します");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox3DKeepScaleRate);
            this.groupBox1.Controls.Add(this.num3DScaleRateW);
            this.groupBox1.Controls.Add(this.num3DScaleRateD);
            this.groupBox1.Controls.Add(this.num3DScaleRateH);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Location = new System.Drawing.Point(215, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(141, 102);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Scale rate";
            // 
            // checkBox3DKeepScaleRate
            // 
            this.checkBox3DKeepScaleRate.AutoSize = true;
            this.checkBox3DKeepScaleRate.Location = new System.Drawing.Point(6, 18);
            this.checkBox3DKeepScaleRate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.checkBox3DKeepScaleRate.Name = "checkBox3DKeepScaleRate";
            this.checkBox3DKeepScaleRate.Size = new System.Drawing.Size(104, 16);
            this.checkBox3DKeepScaleRate.TabIndex = 7;
            this.checkBox3DKeepScaleRate.Text = "Keep scale rate";
            this.checkBox3DKeepScaleRate.UseVisualStyleBackColor = true;
            // 
            // num3DScaleRateW
            // 
            this.num3DScaleRateW.DecimalPlaces = 6;
            this.num3DScaleRateW.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num3DScaleRateW.Location = new System.Drawing.Point(32, 37);
            this.num3DScaleRateW.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DScaleRateW.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.num3DScaleRateW.Name = "num3DScaleRateW";
            this.num3DScaleRateW.Size = new System.Drawing.Size(70, 19);
            this.num3DScaleRateW.TabIndex = 6;
            this.num3DScaleRateW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num3DScaleRateW.ValueChanged += new System.EventHandler(this.num3DScaleRateW_ValueChanged);
            // 
            // num3DScaleRateD
            // 
            this.num3DScaleRateD.DecimalPlaces = 6;
            this.num3DScaleRateD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num3DScaleRateD.Location = new System.Drawing.Point(32, 79);
            this.num3DScaleRateD.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DScaleRateD.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.num3DScaleRateD.Name = "num3DScaleRateD";
            this.num3DScaleRateD.Size = new System.Drawing.Size(70, 19);
            this.num3DScaleRateD.TabIndex = 6;
            this.num3DScaleRateD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num3DScaleRateD.ValueChanged += new System.EventHandler(this.num3DScaleRateD_ValueChanged);
            // 
            // num3DScaleRateH
            // 
            this.num3DScaleRateH.DecimalPlaces = 6;
            this.num3DScaleRateH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num3DScaleRateH.Location = new System.Drawing.Point(32, 58);
            this.num3DScaleRateH.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DScaleRateH.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.num3DScaleRateH.Name = "num3DScaleRateH";
            this.num3DScaleRateH.Size = new System.Drawing.Size(70, 19);
            this.num3DScaleRateH.TabIndex = 6;
            this.num3DScaleRateH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num3DScaleRateH.ValueChanged += new System.EventHandler(this.num3DScaleRateH_ValueChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 81);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(19, 12);
            this.label53.TabIndex = 1;
            this.label53.Text = "D :";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 39);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(20, 12);
            this.label51.TabIndex = 1;
            this.label51.Text = "W :";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 60);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(19, 12);
            this.label52.TabIndex = 1;
            this.label52.Text = "H :";
            // 
            // groupBox3DScaleValue
            // 
            this.groupBox3DScaleValue.Controls.Add(this.num3DScaleMeterW);
            this.groupBox3DScaleValue.Controls.Add(this.num3DScaleMeterD);
            this.groupBox3DScaleValue.Controls.Add(this.num3DSizeValueW);
            this.groupBox3DScaleValue.Controls.Add(this.label26);
            this.groupBox3DScaleValue.Controls.Add(this.label20);
            this.groupBox3DScaleValue.Controls.Add(this.num3DSizeValueH);
            this.groupBox3DScaleValue.Controls.Add(this.label24);
            this.groupBox3DScaleValue.Controls.Add(this.label19);
            this.groupBox3DScaleValue.Controls.Add(this.num3DSizeValueD);
            this.groupBox3DScaleValue.Controls.Add(this.label18);
            this.groupBox3DScaleValue.Controls.Add(this.num3DScaleMeterH);
            this.groupBox3DScaleValue.Controls.Add(this.label22);
            this.groupBox3DScaleValue.Location = new System.Drawing.Point(6, 18);
            this.groupBox3DScaleValue.Name = "groupBox3DScaleValue";
            this.groupBox3DScaleValue.Size = new System.Drawing.Size(203, 102);
            this.groupBox3DScaleValue.TabIndex = 2;
            this.groupBox3DScaleValue.TabStop = false;
            this.groupBox3DScaleValue.Text = "Size of boundingbox";
            // 
            // num3DScaleMeterW
            // 
            this.num3DScaleMeterW.DecimalPlaces = 6;
            this.num3DScaleMeterW.Location = new System.Drawing.Point(106, 37);
            this.num3DScaleMeterW.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DScaleMeterW.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num3DScaleMeterW.Name = "num3DScaleMeterW";
            this.num3DScaleMeterW.ReadOnly = true;
            this.num3DScaleMeterW.Size = new System.Drawing.Size(70, 19);
            this.num3DScaleMeterW.TabIndex = 3;
            this.num3DScaleMeterW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num3DScaleMeterD
            // 
            this.num3DScaleMeterD.DecimalPlaces = 6;
            this.num3DScaleMeterD.Location = new System.Drawing.Point(106, 79);
            this.num3DScaleMeterD.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DScaleMeterD.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num3DScaleMeterD.Name = "num3DScaleMeterD";
            this.num3DScaleMeterD.ReadOnly = true;
            this.num3DScaleMeterD.Size = new System.Drawing.Size(70, 19);
            this.num3DScaleMeterD.TabIndex = 3;
            this.num3DScaleMeterD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num3DSizeValueW
            // 
            this.num3DSizeValueW.DecimalPlaces = 6;
            this.num3DSizeValueW.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num3DSizeValueW.Location = new System.Drawing.Point(27, 37);
            this.num3DSizeValueW.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DSizeValueW.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num3DSizeValueW.Name = "num3DSizeValueW";
            this.num3DSizeValueW.ReadOnly = true;
            this.num3DSizeValueW.Size = new System.Drawing.Size(70, 19);
            this.num3DSizeValueW.TabIndex = 0;
            this.num3DSizeValueW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num3DSizeValueW.ValueChanged += new System.EventHandler(this.num3DScaleValueChange);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(177, 39);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(22, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = "[m]";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 81);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(19, 12);
            this.label20.TabIndex = 1;
            this.label20.Text = "D :";
            // 
            // num3DSizeValueH
            // 
            this.num3DSizeValueH.DecimalPlaces = 6;
            this.num3DSizeValueH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num3DSizeValueH.Location = new System.Drawing.Point(27, 58);
            this.num3DSizeValueH.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DSizeValueH.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num3DSizeValueH.Name = "num3DSizeValueH";
            this.num3DSizeValueH.ReadOnly = true;
            this.num3DSizeValueH.Size = new System.Drawing.Size(70, 19);
            this.num3DSizeValueH.TabIndex = 0;
            this.num3DSizeValueH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num3DSizeValueH.ValueChanged += new System.EventHandler(this.num3DScaleValueChange);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(177, 60);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(22, 12);
            this.label24.TabIndex = 1;
            this.label24.Text = "[m]";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 60);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(19, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "H :";
            // 
            // num3DSizeValueD
            // 
            this.num3DSizeValueD.DecimalPlaces = 6;
            this.num3DSizeValueD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num3DSizeValueD.Location = new System.Drawing.Point(27, 79);
            this.num3DSizeValueD.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DSizeValueD.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num3DSizeValueD.Name = "num3DSizeValueD";
            this.num3DSizeValueD.ReadOnly = true;
            this.num3DSizeValueD.Size = new System.Drawing.Size(70, 19);
            this.num3DSizeValueD.TabIndex = 0;
            this.num3DSizeValueD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num3DSizeValueD.ValueChanged += new System.EventHandler(this.num3DScaleValueChange);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "W :";
            // 
            // num3DScaleMeterH
            // 
            this.num3DScaleMeterH.DecimalPlaces = 6;
            this.num3DScaleMeterH.Location = new System.Drawing.Point(106, 58);
            this.num3DScaleMeterH.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DScaleMeterH.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num3DScaleMeterH.Name = "num3DScaleMeterH";
            this.num3DScaleMeterH.ReadOnly = true;
            this.num3DScaleMeterH.Size = new System.Drawing.Size(70, 19);
            this.num3DScaleMeterH.TabIndex = 3;
            this.num3DScaleMeterH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(177, 81);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(22, 12);
            this.label22.TabIndex = 2;
            this.label22.Text = "[m]";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.buttonOpen3DFile);
            this.groupBox3.Controls.Add(this.text3DFileName);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(239, 45);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Reffered 3D polygon-mesh file";
            this.toolTip3D.SetToolTip(this.groupBox3, "三次元物体のモデルデータを参照します\r\n参照できるファイル形式は\r\nVRML(.wrl),AutoCAD(.dxf),POV-Ray scene(.pov)です");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "ファイル名 : ";
            // 
            // buttonOpen3DFile
            // 
            this.buttonOpen3DFile.Location = new System.Drawing.Point(215, 16);
            this.buttonOpen3DFile.Name = "buttonOpen3DFile";
            this.buttonOpen3DFile.Size = new System.Drawing.Size(19, 23);
            this.buttonOpen3DFile.TabIndex = 0;
            this.buttonOpen3DFile.Text = "...";
            this.buttonOpen3DFile.UseVisualStyleBackColor = true;
            this.buttonOpen3DFile.Click += new System.EventHandler(this.buttonOpen3DFile_Click);
            // 
            // text3DFileName
            // 
            this.text3DFileName.Location = new System.Drawing.Point(73, 20);
            this.text3DFileName.Name = "text3DFileName";
            this.text3DFileName.ReadOnly = true;
            this.text3DFileName.Size = new System.Drawing.Size(136, 19);
            this.text3DFileName.TabIndex = 1;
            this.text3DFileName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // boxCommonShadingSetting
            // 
            this.boxCommonShadingSetting.Controls.Add(this.label32);
            this.boxCommonShadingSetting.Controls.Add(this.label31);
            this.boxCommonShadingSetting.Controls.Add(this.numShadingEnv);
            this.boxCommonShadingSetting.Controls.Add(this.numShadingGamma);
            this.boxCommonShadingSetting.Controls.Add(this.label30);
            this.boxCommonShadingSetting.Controls.Add(this.groupBoxShadingLightVector);
            this.boxCommonShadingSetting.Controls.Add(this.comboboxShadingType);
            this.boxCommonShadingSetting.Location = new System.Drawing.Point(3, 280);
            this.boxCommonShadingSetting.Name = "boxCommonShadingSetting";
            this.boxCommonShadingSetting.Size = new System.Drawing.Size(220, 129);
            this.boxCommonShadingSetting.TabIndex = 3;
            this.boxCommonShadingSetting.TabStop = false;
            this.boxCommonShadingSetting.Text = "Shading setting";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 21);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 12);
            this.label32.TabIndex = 11;
            this.label32.Text = "Type : ";
            this.toolTip3D.SetToolTip(this.label32, "シェーディングの種類を設定します\r\n設定できる種類は\r\nフラットシェーディング、グーローシェーディング、フォンシェーディングです");
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(134, 88);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(75, 12);
            this.label31.TabIndex = 10;
            this.label31.Text = "環境光比率 : ";
            this.toolTip3D.SetToolTip(this.label31, "環境光比率は照明光以外で光っている割合を設定します(推奨0.5)");
            // 
            // numShadingEnv
            // 
            this.numShadingEnv.DecimalPlaces = 6;
            this.numShadingEnv.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numShadingEnv.Location = new System.Drawing.Point(136, 102);
            this.numShadingEnv.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.numShadingEnv.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numShadingEnv.Name = "numShadingEnv";
            this.numShadingEnv.Size = new System.Drawing.Size(70, 19);
            this.numShadingEnv.TabIndex = 3;
            this.numShadingEnv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numShadingGamma
            // 
            this.numShadingGamma.DecimalPlaces = 6;
            this.numShadingGamma.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numShadingGamma.Location = new System.Drawing.Point(136, 60);
            this.numShadingGamma.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.numShadingGamma.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numShadingGamma.Name = "numShadingGamma";
            this.numShadingGamma.Size = new System.Drawing.Size(70, 19);
            this.numShadingGamma.TabIndex = 2;
            this.numShadingGamma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(134, 44);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(75, 12);
            this.label30.TabIndex = 8;
            this.label30.Text = "補正制限値 : ";
            this.toolTip3D.SetToolTip(this.label30, "補正制限値は物体の明るさをどの程度まで行うかを設定できます(0.5推奨)");
            // 
            // groupBoxShadingLightVector
            // 
            this.groupBoxShadingLightVector.Controls.Add(this.numShadingLightZ);
            this.groupBoxShadingLightVector.Controls.Add(this.numShadingLightY);
            this.groupBoxShadingLightVector.Controls.Add(this.numShadingLightX);
            this.groupBoxShadingLightVector.Controls.Add(this.label29);
            this.groupBoxShadingLightVector.Controls.Add(this.label28);
            this.groupBoxShadingLightVector.Controls.Add(this.label27);
            this.groupBoxShadingLightVector.Location = new System.Drawing.Point(6, 44);
            this.groupBoxShadingLightVector.Name = "groupBoxShadingLightVector";
            this.groupBoxShadingLightVector.Size = new System.Drawing.Size(122, 80);
            this.groupBoxShadingLightVector.TabIndex = 1;
            this.groupBoxShadingLightVector.TabStop = false;
            this.groupBoxShadingLightVector.Text = "Light vector";
            this.toolTip3D.SetToolTip(this.groupBoxShadingLightVector, "照明光方向ベクトルで照明光の平面波のベクトルを設定できます");
            // 
            // numShadingLightZ
            // 
            this.numShadingLightZ.DecimalPlaces = 6;
            this.numShadingLightZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numShadingLightZ.Location = new System.Drawing.Point(27, 58);
            this.numShadingLightZ.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.numShadingLightZ.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numShadingLightZ.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numShadingLightZ.Name = "numShadingLightZ";
            this.numShadingLightZ.Size = new System.Drawing.Size(70, 19);
            this.numShadingLightZ.TabIndex = 2;
            this.numShadingLightZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numShadingLightZ.ValueChanged += new System.EventHandler(this.group3DShading_ValueChanged);
            // 
            // numShadingLightY
            // 
            this.numShadingLightY.DecimalPlaces = 6;
            this.numShadingLightY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numShadingLightY.Location = new System.Drawing.Point(27, 37);
            this.numShadingLightY.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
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
            this.numShadingLightY.Size = new System.Drawing.Size(70, 19);
            this.numShadingLightY.TabIndex = 1;
            this.numShadingLightY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numShadingLightY.ValueChanged += new System.EventHandler(this.group3DShading_ValueChanged);
            // 
            // numShadingLightX
            // 
            this.numShadingLightX.DecimalPlaces = 6;
            this.numShadingLightX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numShadingLightX.Location = new System.Drawing.Point(27, 16);
            this.numShadingLightX.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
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
            this.numShadingLightX.Size = new System.Drawing.Size(70, 19);
            this.numShadingLightX.TabIndex = 0;
            this.numShadingLightX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numShadingLightX.ValueChanged += new System.EventHandler(this.group3DShading_ValueChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 60);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(20, 12);
            this.label29.TabIndex = 2;
            this.label29.Text = "z : ";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 39);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(21, 12);
            this.label28.TabIndex = 1;
            this.label28.Text = "y : ";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 18);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(21, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "x : ";
            // 
            // comboboxShadingType
            // 
            this.comboboxShadingType.FormattingEnabled = true;
            this.comboboxShadingType.Items.AddRange(new object[] {
            "Flat shading",
            "Gouraud shading",
            "Phong shading"});
            this.comboboxShadingType.Location = new System.Drawing.Point(51, 18);
            this.comboboxShadingType.Name = "comboboxShadingType";
            this.comboboxShadingType.Size = new System.Drawing.Size(155, 20);
            this.comboboxShadingType.TabIndex = 0;
            this.comboboxShadingType.SelectedIndexChanged += new System.EventHandler(this.group3DShading_ValueChanged);
            // 
            // groupBox3DRotation
            // 
            this.groupBox3DRotation.Controls.Add(this.num3DRotationValueZ);
            this.groupBox3DRotation.Controls.Add(this.num3DRotationValueY);
            this.groupBox3DRotation.Controls.Add(this.num3DRotationValueX);
            this.groupBox3DRotation.Controls.Add(this.label43);
            this.groupBox3DRotation.Controls.Add(this.label44);
            this.groupBox3DRotation.Controls.Add(this.label45);
            this.groupBox3DRotation.Controls.Add(this.label46);
            this.groupBox3DRotation.Controls.Add(this.label47);
            this.groupBox3DRotation.Controls.Add(this.label48);
            this.groupBox3DRotation.Location = new System.Drawing.Point(229, 54);
            this.groupBox3DRotation.Name = "groupBox3DRotation";
            this.groupBox3DRotation.Size = new System.Drawing.Size(136, 84);
            this.groupBox3DRotation.TabIndex = 1;
            this.groupBox3DRotation.TabStop = false;
            this.groupBox3DRotation.Text = "Rotate setting";
            // 
            // num3DRotationValueZ
            // 
            this.num3DRotationValueZ.DecimalPlaces = 3;
            this.num3DRotationValueZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num3DRotationValueZ.Location = new System.Drawing.Point(32, 58);
            this.num3DRotationValueZ.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DRotationValueZ.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.num3DRotationValueZ.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.num3DRotationValueZ.Name = "num3DRotationValueZ";
            this.num3DRotationValueZ.Size = new System.Drawing.Size(64, 19);
            this.num3DRotationValueZ.TabIndex = 2;
            this.num3DRotationValueZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num3DRotationValueZ.ValueChanged += new System.EventHandler(this.num3DRotation_ValueChanged);
            // 
            // num3DRotationValueY
            // 
            this.num3DRotationValueY.DecimalPlaces = 3;
            this.num3DRotationValueY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num3DRotationValueY.Location = new System.Drawing.Point(32, 37);
            this.num3DRotationValueY.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DRotationValueY.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.num3DRotationValueY.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.num3DRotationValueY.Name = "num3DRotationValueY";
            this.num3DRotationValueY.Size = new System.Drawing.Size(64, 19);
            this.num3DRotationValueY.TabIndex = 1;
            this.num3DRotationValueY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num3DRotationValueY.ValueChanged += new System.EventHandler(this.num3DRotation_ValueChanged);
            // 
            // num3DRotationValueX
            // 
            this.num3DRotationValueX.DecimalPlaces = 3;
            this.num3DRotationValueX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.num3DRotationValueX.Location = new System.Drawing.Point(32, 16);
            this.num3DRotationValueX.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DRotationValueX.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.num3DRotationValueX.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.num3DRotationValueX.Name = "num3DRotationValueX";
            this.num3DRotationValueX.Size = new System.Drawing.Size(64, 19);
            this.num3DRotationValueX.TabIndex = 0;
            this.num3DRotationValueX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num3DRotationValueX.ValueChanged += new System.EventHandler(this.num3DRotation_ValueChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(102, 60);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(31, 12);
            this.label43.TabIndex = 2;
            this.label43.Text = "[deg]";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 60);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(20, 12);
            this.label44.TabIndex = 2;
            this.label44.Text = "z : ";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(102, 39);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(31, 12);
            this.label45.TabIndex = 1;
            this.label45.Text = "[deg]";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 39);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(21, 12);
            this.label46.TabIndex = 1;
            this.label46.Text = "y : ";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(102, 18);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(31, 12);
            this.label47.TabIndex = 0;
            this.label47.Text = "[deg]";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 18);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(21, 12);
            this.label48.TabIndex = 0;
            this.label48.Text = "x : ";
            // 
            // groupBox3DPosition
            // 
            this.groupBox3DPosition.Controls.Add(this.num3DPositionMeterX);
            this.groupBox3DPosition.Controls.Add(this.num3DPositionMeterZ);
            this.groupBox3DPosition.Controls.Add(this.label8);
            this.groupBox3DPosition.Controls.Add(this.label5);
            this.groupBox3DPosition.Controls.Add(this.label7);
            this.groupBox3DPosition.Controls.Add(this.num3DPositionY);
            this.groupBox3DPosition.Controls.Add(this.label4);
            this.groupBox3DPosition.Controls.Add(this.num3DPositionMeterY);
            this.groupBox3DPosition.Controls.Add(this.num3DPositionX);
            this.groupBox3DPosition.Controls.Add(this.label6);
            this.groupBox3DPosition.Controls.Add(this.num3DPositionZ);
            this.groupBox3DPosition.Controls.Add(this.label3);
            this.groupBox3DPosition.Location = new System.Drawing.Point(3, 54);
            this.groupBox3DPosition.Name = "groupBox3DPosition";
            this.groupBox3DPosition.Size = new System.Drawing.Size(209, 84);
            this.groupBox3DPosition.TabIndex = 1;
            this.groupBox3DPosition.TabStop = false;
            this.groupBox3DPosition.Text = "Position of center";
            this.toolTip3D.SetToolTip(this.groupBox3DPosition, "このコンポーネントの配置位置を設定します\r\n設定される値はコンポーネントの中心位置となります");
            // 
            // num3DPositionMeterX
            // 
            this.num3DPositionMeterX.DecimalPlaces = 6;
            this.num3DPositionMeterX.Location = new System.Drawing.Point(112, 16);
            this.num3DPositionMeterX.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DPositionMeterX.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num3DPositionMeterX.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.num3DPositionMeterX.Name = "num3DPositionMeterX";
            this.num3DPositionMeterX.ReadOnly = true;
            this.num3DPositionMeterX.Size = new System.Drawing.Size(70, 19);
            this.num3DPositionMeterX.TabIndex = 3;
            this.num3DPositionMeterX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num3DPositionMeterZ
            // 
            this.num3DPositionMeterZ.DecimalPlaces = 6;
            this.num3DPositionMeterZ.Location = new System.Drawing.Point(112, 58);
            this.num3DPositionMeterZ.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DPositionMeterZ.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num3DPositionMeterZ.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.num3DPositionMeterZ.Name = "num3DPositionMeterZ";
            this.num3DPositionMeterZ.ReadOnly = true;
            this.num3DPositionMeterZ.Size = new System.Drawing.Size(70, 19);
            this.num3DPositionMeterZ.TabIndex = 3;
            this.num3DPositionMeterZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(183, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "[m]";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "x : ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(183, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "[m]";
            // 
            // num3DPositionY
            // 
            this.num3DPositionY.DecimalPlaces = 6;
            this.num3DPositionY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num3DPositionY.Location = new System.Drawing.Point(33, 37);
            this.num3DPositionY.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DPositionY.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num3DPositionY.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.num3DPositionY.Name = "num3DPositionY";
            this.num3DPositionY.Size = new System.Drawing.Size(70, 19);
            this.num3DPositionY.TabIndex = 1;
            this.num3DPositionY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num3DPositionY.ValueChanged += new System.EventHandler(this.num3DPosition_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "y : ";
            // 
            // num3DPositionMeterY
            // 
            this.num3DPositionMeterY.DecimalPlaces = 6;
            this.num3DPositionMeterY.Location = new System.Drawing.Point(112, 37);
            this.num3DPositionMeterY.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DPositionMeterY.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num3DPositionMeterY.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.num3DPositionMeterY.Name = "num3DPositionMeterY";
            this.num3DPositionMeterY.ReadOnly = true;
            this.num3DPositionMeterY.Size = new System.Drawing.Size(70, 19);
            this.num3DPositionMeterY.TabIndex = 3;
            this.num3DPositionMeterY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num3DPositionX
            // 
            this.num3DPositionX.DecimalPlaces = 6;
            this.num3DPositionX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num3DPositionX.Location = new System.Drawing.Point(33, 16);
            this.num3DPositionX.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DPositionX.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num3DPositionX.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.num3DPositionX.Name = "num3DPositionX";
            this.num3DPositionX.Size = new System.Drawing.Size(70, 19);
            this.num3DPositionX.TabIndex = 0;
            this.num3DPositionX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num3DPositionX.ValueChanged += new System.EventHandler(this.num3DPosition_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(183, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "[m]";
            // 
            // num3DPositionZ
            // 
            this.num3DPositionZ.DecimalPlaces = 6;
            this.num3DPositionZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num3DPositionZ.Location = new System.Drawing.Point(33, 58);
            this.num3DPositionZ.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.num3DPositionZ.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num3DPositionZ.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.num3DPositionZ.Name = "num3DPositionZ";
            this.num3DPositionZ.Size = new System.Drawing.Size(70, 19);
            this.num3DPositionZ.TabIndex = 2;
            this.num3DPositionZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num3DPositionZ.ValueChanged += new System.EventHandler(this.num3DPosition_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "z : ";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage4.Controls.Add(this.groupBoxWFScale);
            this.tabPage4.Controls.Add(this.groupBoxRefMaskFile);
            this.tabPage4.Controls.Add(this.checkBox_WF_Mask);
            this.tabPage4.Controls.Add(this.groupLWFileName);
            this.tabPage4.Controls.Add(this.groupBox6);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(372, 415);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "光波データ";
            // 
            // groupBoxWFScale
            // 
            this.groupBoxWFScale.Controls.Add(this.groupWFScaleRate);
            this.groupBoxWFScale.Controls.Add(this.groupWFScaleBB);
            this.groupBoxWFScale.Location = new System.Drawing.Point(3, 144);
            this.groupBoxWFScale.Name = "groupBoxWFScale";
            this.groupBoxWFScale.Size = new System.Drawing.Size(362, 133);
            this.groupBoxWFScale.TabIndex = 4;
            this.groupBoxWFScale.TabStop = false;
            this.groupBoxWFScale.Text = "Scale";
            // 
            // groupWFScaleRate
            // 
            this.groupWFScaleRate.Controls.Add(this.label57);
            this.groupWFScaleRate.Controls.Add(this.checkBox1);
            this.groupWFScaleRate.Controls.Add(this.numericUpDown4);
            this.groupWFScaleRate.Controls.Add(this.numericUpDown5);
            this.groupWFScaleRate.Controls.Add(this.numericUpDown6);
            this.groupWFScaleRate.Controls.Add(this.label58);
            this.groupWFScaleRate.Controls.Add(this.label59);
            this.groupWFScaleRate.Location = new System.Drawing.Point(215, 18);
            this.groupWFScaleRate.Name = "groupWFScaleRate";
            this.groupWFScaleRate.Size = new System.Drawing.Size(141, 108);
            this.groupWFScaleRate.TabIndex = 5;
            this.groupWFScaleRate.TabStop = false;
            this.groupWFScaleRate.Text = "Scale Rate";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 39);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(20, 12);
            this.label57.TabIndex = 0;
            this.label57.Text = "W :";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(6, 18);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(104, 16);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Text = "Keep scale rate";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.DecimalPlaces = 6;
            this.numericUpDown4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown4.Location = new System.Drawing.Point(32, 79);
            this.numericUpDown4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.ReadOnly = true;
            this.numericUpDown4.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown4.TabIndex = 4;
            this.numericUpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.DecimalPlaces = 6;
            this.numericUpDown5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown5.Location = new System.Drawing.Point(32, 37);
            this.numericUpDown5.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown5.TabIndex = 4;
            this.numericUpDown5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.DecimalPlaces = 6;
            this.numericUpDown6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown6.Location = new System.Drawing.Point(32, 58);
            this.numericUpDown6.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown6.TabIndex = 4;
            this.numericUpDown6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 81);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(19, 12);
            this.label58.TabIndex = 0;
            this.label58.Text = "D :";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 60);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(19, 12);
            this.label59.TabIndex = 0;
            this.label59.Text = "H :";
            // 
            // groupWFScaleBB
            // 
            this.groupWFScaleBB.Controls.Add(this.label60);
            this.groupWFScaleBB.Controls.Add(this.numericUpDown7);
            this.groupWFScaleBB.Controls.Add(this.numericUpDown8);
            this.groupWFScaleBB.Controls.Add(this.numericUpDown9);
            this.groupWFScaleBB.Controls.Add(this.numericUpDown10);
            this.groupWFScaleBB.Controls.Add(this.label61);
            this.groupWFScaleBB.Controls.Add(this.label62);
            this.groupWFScaleBB.Controls.Add(this.numericUpDown11);
            this.groupWFScaleBB.Controls.Add(this.label63);
            this.groupWFScaleBB.Controls.Add(this.label64);
            this.groupWFScaleBB.Controls.Add(this.numericUpDown12);
            this.groupWFScaleBB.Controls.Add(this.label65);
            this.groupWFScaleBB.Location = new System.Drawing.Point(6, 18);
            this.groupWFScaleBB.Name = "groupWFScaleBB";
            this.groupWFScaleBB.Size = new System.Drawing.Size(203, 108);
            this.groupWFScaleBB.TabIndex = 3;
            this.groupWFScaleBB.TabStop = false;
            this.groupWFScaleBB.Text = "Size of BoundingBox";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 39);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(20, 12);
            this.label60.TabIndex = 0;
            this.label60.Text = "W :";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.DecimalPlaces = 6;
            this.numericUpDown7.Enabled = false;
            this.numericUpDown7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown7.Location = new System.Drawing.Point(106, 79);
            this.numericUpDown7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.numericUpDown7.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.ReadOnly = true;
            this.numericUpDown7.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown7.TabIndex = 2;
            this.numericUpDown7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.DecimalPlaces = 6;
            this.numericUpDown8.Enabled = false;
            this.numericUpDown8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown8.Location = new System.Drawing.Point(27, 79);
            this.numericUpDown8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.numericUpDown8.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.ReadOnly = true;
            this.numericUpDown8.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown8.TabIndex = 2;
            this.numericUpDown8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.DecimalPlaces = 6;
            this.numericUpDown9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown9.Location = new System.Drawing.Point(106, 37);
            this.numericUpDown9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.numericUpDown9.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.ReadOnly = true;
            this.numericUpDown9.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown9.TabIndex = 0;
            this.numericUpDown9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.DecimalPlaces = 6;
            this.numericUpDown10.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown10.Location = new System.Drawing.Point(27, 37);
            this.numericUpDown10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.numericUpDown10.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.ReadOnly = true;
            this.numericUpDown10.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown10.TabIndex = 0;
            this.numericUpDown10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 81);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(19, 12);
            this.label61.TabIndex = 0;
            this.label61.Text = "D :";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(177, 81);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(22, 12);
            this.label62.TabIndex = 2;
            this.label62.Text = "[m]";
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.DecimalPlaces = 6;
            this.numericUpDown11.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown11.Location = new System.Drawing.Point(106, 58);
            this.numericUpDown11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.numericUpDown11.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.ReadOnly = true;
            this.numericUpDown11.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown11.TabIndex = 1;
            this.numericUpDown11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 60);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(19, 12);
            this.label63.TabIndex = 0;
            this.label63.Text = "H :";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(177, 60);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(22, 12);
            this.label64.TabIndex = 1;
            this.label64.Text = "[m]";
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.DecimalPlaces = 6;
            this.numericUpDown12.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown12.Location = new System.Drawing.Point(27, 58);
            this.numericUpDown12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.numericUpDown12.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.ReadOnly = true;
            this.numericUpDown12.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown12.TabIndex = 1;
            this.numericUpDown12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(177, 39);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(22, 12);
            this.label65.TabIndex = 0;
            this.label65.Text = "[m]";
            // 
            // groupBoxRefMaskFile
            // 
            this.groupBoxRefMaskFile.Controls.Add(this.textBoxWFMaskFile);
            this.groupBoxRefMaskFile.Controls.Add(this.buttonWFMaskFile);
            this.groupBoxRefMaskFile.Controls.Add(this.label35);
            this.groupBoxRefMaskFile.Location = new System.Drawing.Point(3, 305);
            this.groupBoxRefMaskFile.Name = "groupBoxRefMaskFile";
            this.groupBoxRefMaskFile.Size = new System.Drawing.Size(239, 45);
            this.groupBoxRefMaskFile.TabIndex = 3;
            this.groupBoxRefMaskFile.TabStop = false;
            this.groupBoxRefMaskFile.Text = "参照するマスクファイル";
            // 
            // textBoxWFMaskFile
            // 
            this.textBoxWFMaskFile.Location = new System.Drawing.Point(73, 18);
            this.textBoxWFMaskFile.Name = "textBoxWFMaskFile";
            this.textBoxWFMaskFile.ReadOnly = true;
            this.textBoxWFMaskFile.Size = new System.Drawing.Size(136, 19);
            this.textBoxWFMaskFile.TabIndex = 1;
            // 
            // buttonWFMaskFile
            // 
            this.buttonWFMaskFile.Location = new System.Drawing.Point(215, 14);
            this.buttonWFMaskFile.Name = "buttonWFMaskFile";
            this.buttonWFMaskFile.Size = new System.Drawing.Size(19, 23);
            this.buttonWFMaskFile.TabIndex = 0;
            this.buttonWFMaskFile.Text = "...";
            this.buttonWFMaskFile.UseVisualStyleBackColor = true;
            this.buttonWFMaskFile.Click += new System.EventHandler(this.buttonWFMaskFile_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 21);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(61, 12);
            this.label35.TabIndex = 1;
            this.label35.Text = "ファイル名 : ";
            // 
            // checkBox_WF_Mask
            // 
            this.checkBox_WF_Mask.AutoSize = true;
            this.checkBox_WF_Mask.Location = new System.Drawing.Point(3, 283);
            this.checkBox_WF_Mask.Name = "checkBox_WF_Mask";
            this.checkBox_WF_Mask.Size = new System.Drawing.Size(146, 16);
            this.checkBox_WF_Mask.TabIndex = 2;
            this.checkBox_WF_Mask.Text = "シルエットマスクを使用する";
            this.checkBox_WF_Mask.UseVisualStyleBackColor = true;
            // 
            // groupLWFileName
            // 
            this.groupLWFileName.Controls.Add(this.buttonOpenLWFile);
            this.groupLWFileName.Controls.Add(this.label34);
            this.groupLWFileName.Controls.Add(this.textWFFileName);
            this.groupLWFileName.Location = new System.Drawing.Point(3, 3);
            this.groupLWFileName.Name = "groupLWFileName";
            this.groupLWFileName.Size = new System.Drawing.Size(239, 47);
            this.groupLWFileName.TabIndex = 0;
            this.groupLWFileName.TabStop = false;
            this.groupLWFileName.Text = "参照する光波ファイル";
            // 
            // buttonOpenLWFile
            // 
            this.buttonOpenLWFile.Location = new System.Drawing.Point(215, 16);
            this.buttonOpenLWFile.Name = "buttonOpenLWFile";
            this.buttonOpenLWFile.Size = new System.Drawing.Size(19, 23);
            this.buttonOpenLWFile.TabIndex = 0;
            this.buttonOpenLWFile.Text = "...";
            this.buttonOpenLWFile.UseVisualStyleBackColor = true;
            this.buttonOpenLWFile.Click += new System.EventHandler(this.buttonOpenLWFile_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 23);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(61, 12);
            this.label34.TabIndex = 1;
            this.label34.Text = "ファイル名 : ";
            // 
            // textWFFileName
            // 
            this.textWFFileName.Location = new System.Drawing.Point(73, 20);
            this.textWFFileName.Name = "textWFFileName";
            this.textWFFileName.ReadOnly = true;
            this.textWFFileName.Size = new System.Drawing.Size(136, 19);
            this.textWFFileName.TabIndex = 1;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label66);
            this.groupBox6.Controls.Add(this.label67);
            this.groupBox6.Controls.Add(this.label68);
            this.groupBox6.Controls.Add(this.numericUpDown15);
            this.groupBox6.Controls.Add(this.numWFPositionZ);
            this.groupBox6.Controls.Add(this.numericUpDown14);
            this.groupBox6.Controls.Add(this.numWFPositionY);
            this.groupBox6.Controls.Add(this.numericUpDown13);
            this.groupBox6.Controls.Add(this.numWFPositionX);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.label38);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Location = new System.Drawing.Point(3, 54);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(209, 84);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Position of center";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(183, 18);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(22, 12);
            this.label66.TabIndex = 3;
            this.label66.Text = "[m]";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(183, 39);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(22, 12);
            this.label67.TabIndex = 4;
            this.label67.Text = "[m]";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(183, 60);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(22, 12);
            this.label68.TabIndex = 5;
            this.label68.Text = "[m]";
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.DecimalPlaces = 6;
            this.numericUpDown15.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown15.Location = new System.Drawing.Point(112, 58);
            this.numericUpDown15.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown15.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.ReadOnly = true;
            this.numericUpDown15.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown15.TabIndex = 2;
            // 
            // numWFPositionZ
            // 
            this.numWFPositionZ.DecimalPlaces = 6;
            this.numWFPositionZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numWFPositionZ.Location = new System.Drawing.Point(33, 58);
            this.numWFPositionZ.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numWFPositionZ.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.numWFPositionZ.Name = "numWFPositionZ";
            this.numWFPositionZ.Size = new System.Drawing.Size(70, 19);
            this.numWFPositionZ.TabIndex = 2;
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.DecimalPlaces = 6;
            this.numericUpDown14.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown14.Location = new System.Drawing.Point(112, 37);
            this.numericUpDown14.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown14.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.ReadOnly = true;
            this.numericUpDown14.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown14.TabIndex = 1;
            // 
            // numWFPositionY
            // 
            this.numWFPositionY.DecimalPlaces = 6;
            this.numWFPositionY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numWFPositionY.Location = new System.Drawing.Point(33, 37);
            this.numWFPositionY.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numWFPositionY.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.numWFPositionY.Name = "numWFPositionY";
            this.numWFPositionY.Size = new System.Drawing.Size(70, 19);
            this.numWFPositionY.TabIndex = 1;
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.DecimalPlaces = 6;
            this.numericUpDown13.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown13.Location = new System.Drawing.Point(112, 16);
            this.numericUpDown13.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown13.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.ReadOnly = true;
            this.numericUpDown13.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown13.TabIndex = 0;
            // 
            // numWFPositionX
            // 
            this.numWFPositionX.DecimalPlaces = 6;
            this.numWFPositionX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numWFPositionX.Location = new System.Drawing.Point(33, 16);
            this.numWFPositionX.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numWFPositionX.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.numWFPositionX.Name = "numWFPositionX";
            this.numWFPositionX.Size = new System.Drawing.Size(70, 19);
            this.numWFPositionX.TabIndex = 0;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 60);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(20, 12);
            this.label36.TabIndex = 2;
            this.label36.Text = "z : ";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 39);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(21, 12);
            this.label38.TabIndex = 1;
            this.label38.Text = "y : ";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 18);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(21, 12);
            this.label40.TabIndex = 0;
            this.label40.Text = "x : ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "構成要素名 : ";
            this.toolTipAddObjectForm.SetToolTip(this.label1, "コンポーネントの名前を設定します\r\nコンポーネント毎に固有の名前にする必要があります");
            // 
            // textObjectName
            // 
            this.textObjectName.Location = new System.Drawing.Point(93, 13);
            this.textObjectName.Name = "textObjectName";
            this.textObjectName.Size = new System.Drawing.Size(299, 19);
            this.textObjectName.TabIndex = 0;
            // 
            // buttonAddComponent
            // 
            this.buttonAddComponent.Location = new System.Drawing.Point(97, 483);
            this.buttonAddComponent.Margin = new System.Windows.Forms.Padding(1);
            this.buttonAddComponent.Name = "buttonAddComponent";
            this.buttonAddComponent.Size = new System.Drawing.Size(75, 23);
            this.buttonAddComponent.TabIndex = 3;
            this.buttonAddComponent.Text = "追加";
            this.toolTipAddObjectForm.SetToolTip(this.buttonAddComponent, "このボタンをクリックすることで\r\n設定したコンポーネントをシーンに追加します");
            this.buttonAddComponent.UseVisualStyleBackColor = true;
            this.buttonAddComponent.Click += new System.EventHandler(this.buttonAddComponent_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(232, 483);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 3;
            this.numericUpDown1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown1.Location = new System.Drawing.Point(33, 69);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(69, 19);
            this.numericUpDown1.TabIndex = 5;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DecimalPlaces = 3;
            this.numericUpDown2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown2.Location = new System.Drawing.Point(33, 43);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(69, 19);
            this.numericUpDown2.TabIndex = 4;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.DecimalPlaces = 3;
            this.numericUpDown3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown3.Location = new System.Drawing.Point(33, 18);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(69, 19);
            this.numericUpDown3.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(108, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "[mm]";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 71);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "z : ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(108, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "[mm]";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "y : ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(108, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "[mm]";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "x : ";
            // 
            // toolTip2D
            // 
            this.toolTip2D.AutoPopDelay = 100000;
            this.toolTip2D.InitialDelay = 500;
            this.toolTip2D.IsBalloon = true;
            this.toolTip2D.ReshowDelay = 100;
            // 
            // toolTip3D
            // 
            this.toolTip3D.AutoPopDelay = 100000;
            this.toolTip3D.InitialDelay = 500;
            this.toolTip3D.IsBalloon = true;
            this.toolTip3D.ReshowDelay = 100;
            // 
            // toolTipAddObjectForm
            // 
            this.toolTipAddObjectForm.AutoPopDelay = 100000;
            this.toolTipAddObjectForm.InitialDelay = 500;
            this.toolTipAddObjectForm.IsBalloon = true;
            this.toolTipAddObjectForm.ReshowDelay = 100;
            // 
            // FormAddFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 512);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAddComponent);
            this.Controls.Add(this.textObjectName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabComponentType);
            this.Name = "FormAddFrame";
            this.Text = "構成要素の追加・設定";
            this.Load += new System.EventHandler(this.FormAddFrame_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAddFrame_FormClosed);
            this.tabComponentType.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox2DScale.ResumeLayout(false);
            this.group2DScaleRate.ResumeLayout(false);
            this.group2DScaleRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleRateD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleRateW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleRateH)).EndInit();
            this.groupBox2DScaleValue.ResumeLayout(false);
            this.groupBox2DScaleValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleSizeMeterD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleSizeD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleSizeMeterW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleSizeW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleSizeMeterH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DScaleSizeH)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num2DPositionMeterZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DPositionMeterY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DPositionMeterX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DPositionZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DPositionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2DPositionX)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3DMaterial.ResumeLayout(false);
            this.groupBox3DMaterial.PerformLayout();
            this.groupBox3DScale.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num3DScaleRateW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DScaleRateD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DScaleRateH)).EndInit();
            this.groupBox3DScaleValue.ResumeLayout(false);
            this.groupBox3DScaleValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num3DScaleMeterW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DScaleMeterD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DSizeValueW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DSizeValueH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DSizeValueD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DScaleMeterH)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.boxCommonShadingSetting.ResumeLayout(false);
            this.boxCommonShadingSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingEnv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingGamma)).EndInit();
            this.groupBoxShadingLightVector.ResumeLayout(false);
            this.groupBoxShadingLightVector.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingLightZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingLightY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShadingLightX)).EndInit();
            this.groupBox3DRotation.ResumeLayout(false);
            this.groupBox3DRotation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num3DRotationValueZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DRotationValueY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DRotationValueX)).EndInit();
            this.groupBox3DPosition.ResumeLayout(false);
            this.groupBox3DPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num3DPositionMeterX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DPositionMeterZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DPositionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DPositionMeterY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DPositionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3DPositionZ)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBoxWFScale.ResumeLayout(false);
            this.groupWFScaleRate.ResumeLayout(false);
            this.groupWFScaleRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            this.groupWFScaleBB.ResumeLayout(false);
            this.groupWFScaleBB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).EndInit();
            this.groupBoxRefMaskFile.ResumeLayout(false);
            this.groupBoxRefMaskFile.PerformLayout();
            this.groupLWFileName.ResumeLayout(false);
            this.groupLWFileName.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWFPositionZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWFPositionY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWFPositionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.NumericUpDown num3DScaleRateD;
        private System.Windows.Forms.NumericUpDown num3DScaleRateH;
        private System.Windows.Forms.NumericUpDown num3DScaleRateW;
        private System.Windows.Forms.NumericUpDown num2DPositionMeterZ;
        private System.Windows.Forms.NumericUpDown num2DPositionMeterY;
        private System.Windows.Forms.NumericUpDown num2DPositionMeterX;
        private System.Windows.Forms.Button buttonWFMaskFile;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBoxWFMaskFile;
        private System.Windows.Forms.GroupBox groupBoxRefMaskFile;
        private System.Windows.Forms.CheckBox checkBox_WF_Mask;
        private System.Windows.Forms.TabControl tabComponentType;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textObjectName;
        private System.Windows.Forms.Button buttonAddComponent;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox3DScale;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonOpen3DFile;
        private System.Windows.Forms.TextBox text3DFileName;
        private System.Windows.Forms.GroupBox boxCommonShadingSetting;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.NumericUpDown numShadingEnv;
        public System.Windows.Forms.NumericUpDown numShadingGamma;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBoxShadingLightVector;
        public System.Windows.Forms.NumericUpDown numShadingLightZ;
        public System.Windows.Forms.NumericUpDown numShadingLightY;
        public System.Windows.Forms.NumericUpDown numShadingLightX;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.ComboBox comboboxShadingType;
        private System.Windows.Forms.GroupBox groupBox3DPosition;
        public System.Windows.Forms.NumericUpDown num3DPositionZ;
        public System.Windows.Forms.NumericUpDown num3DPositionY;
        public System.Windows.Forms.NumericUpDown num3DPositionX;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox text2DFileName;
        private System.Windows.Forms.Button buttonOpen2DFile;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.NumericUpDown num2DPositionZ;
        private System.Windows.Forms.NumericUpDown num2DPositionY;
        private System.Windows.Forms.NumericUpDown num2DPositionX;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupLWFileName;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textWFFileName;
        private System.Windows.Forms.Button buttonOpenLWFile;
        private System.Windows.Forms.GroupBox groupBox6;
        public System.Windows.Forms.NumericUpDown numWFPositionZ;
        public System.Windows.Forms.NumericUpDown numWFPositionY;
        public System.Windows.Forms.NumericUpDown numWFPositionX;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ToolTip toolTip2D;
        private System.Windows.Forms.ToolTip toolTip3D;
        private System.Windows.Forms.ToolTip toolTipAddObjectForm;
        private System.Windows.Forms.NumericUpDown num2DScaleSizeH;
        private System.Windows.Forms.NumericUpDown num2DScaleSizeW;
        private System.Windows.Forms.GroupBox groupBox2DScale;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox2DScaleValue;
        private System.Windows.Forms.NumericUpDown num2DScaleSizeD;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown num3DSizeValueD;
        private System.Windows.Forms.NumericUpDown num3DSizeValueH;
        private System.Windows.Forms.NumericUpDown num3DSizeValueW;
        private System.Windows.Forms.GroupBox groupBox3DScaleValue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3DRotation;
        public System.Windows.Forms.NumericUpDown num3DRotationValueZ;
        public System.Windows.Forms.NumericUpDown num3DRotationValueY;
        public System.Windows.Forms.NumericUpDown num3DRotationValueX;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.NumericUpDown num3DPositionMeterZ;
        private System.Windows.Forms.NumericUpDown num3DPositionMeterY;
        private System.Windows.Forms.NumericUpDown num3DPositionMeterX;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown num3DScaleMeterW;
        private System.Windows.Forms.NumericUpDown num3DScaleMeterD;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown num3DScaleMeterH;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button button3DSetMaterial;
        private System.Windows.Forms.GroupBox groupBox3DMaterial;
        private System.Windows.Forms.CheckBox checkBox3DKeepScaleRate;
        private System.Windows.Forms.GroupBox group2DScaleRate;
        private System.Windows.Forms.NumericUpDown num2DScaleRateD;
        private System.Windows.Forms.NumericUpDown num2DScaleRateH;
        private System.Windows.Forms.NumericUpDown num2DScaleRateW;
        private System.Windows.Forms.NumericUpDown num2DScaleSizeMeterD;
        private System.Windows.Forms.NumericUpDown num2DScaleSizeMeterW;
        private System.Windows.Forms.NumericUpDown num2DScaleSizeMeterH;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.CheckBox checkBox2DKeepScaleRate;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.GroupBox groupBoxWFScale;
        private System.Windows.Forms.GroupBox groupWFScaleRate;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.GroupBox groupWFScaleBB;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        public System.Windows.Forms.NumericUpDown numericUpDown15;
        public System.Windows.Forms.NumericUpDown numericUpDown14;
        public System.Windows.Forms.NumericUpDown numericUpDown13;
        private System.Windows.Forms.TextBox textBoxSelectedMaterialName;

    }
}
