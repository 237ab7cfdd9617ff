namespace HFS
{
    partial class FormSetHologramParam
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
          if (disposing)
          {
            try
            {
              if (components != null)
              {
                components.Dispose();
              }
            }
            finally
            {
              base.Dispose(true);
            }
          }
          else
          {
            base.Dispose(false);
          }
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
          this.components = new System.ComponentModel.Container();
          this.tabSamplingSetting = new System.Windows.Forms.TabControl();
          this.tabPage4 = new System.Windows.Forms.TabPage();
          this.groupSamplingP = new System.Windows.Forms.GroupBox();
          this.numPy = new System.Windows.Forms.NumericUpDown();
          this.numPx = new System.Windows.Forms.NumericUpDown();
          this.label3 = new System.Windows.Forms.Label();
          this.label8 = new System.Windows.Forms.Label();
          this.label10 = new System.Windows.Forms.Label();
          this.label6 = new System.Windows.Forms.Label();
          this.groupSamplingN = new System.Windows.Forms.GroupBox();
          this.buttonNyWaru2 = new System.Windows.Forms.Button();
          this.buttonNxWaru2 = new System.Windows.Forms.Button();
          this.buttonNyKake2 = new System.Windows.Forms.Button();
          this.buttonNxKake2 = new System.Windows.Forms.Button();
          this.numNy = new System.Windows.Forms.NumericUpDown();
          this.numNx = new System.Windows.Forms.NumericUpDown();
          this.label2 = new System.Windows.Forms.Label();
          this.label5 = new System.Windows.Forms.Label();
          this.label4 = new System.Windows.Forms.Label();
          this.label1 = new System.Windows.Forms.Label();
          this.tabPage5 = new System.Windows.Forms.TabPage();
          this.groupSegMatrix = new System.Windows.Forms.GroupBox();
          this.numSegMy = new System.Windows.Forms.NumericUpDown();
          this.label36 = new System.Windows.Forms.Label();
          this.numSegMx = new System.Windows.Forms.NumericUpDown();
          this.label39 = new System.Windows.Forms.Label();
          this.groupSegSamplingP = new System.Windows.Forms.GroupBox();
          this.numSegPy = new System.Windows.Forms.NumericUpDown();
          this.numSegPx = new System.Windows.Forms.NumericUpDown();
          this.label32 = new System.Windows.Forms.Label();
          this.label33 = new System.Windows.Forms.Label();
          this.label34 = new System.Windows.Forms.Label();
          this.label35 = new System.Windows.Forms.Label();
          this.groupSegSamplingN = new System.Windows.Forms.GroupBox();
          this.buttonSegNyHalf = new System.Windows.Forms.Button();
          this.buttonSegNxHalf = new System.Windows.Forms.Button();
          this.buttonSegNyTwice = new System.Windows.Forms.Button();
          this.buttonSegNxTwice = new System.Windows.Forms.Button();
          this.numSegNy = new System.Windows.Forms.NumericUpDown();
          this.numSegNx = new System.Windows.Forms.NumericUpDown();
          this.label28 = new System.Windows.Forms.Label();
          this.label29 = new System.Windows.Forms.Label();
          this.label30 = new System.Windows.Forms.Label();
          this.label31 = new System.Windows.Forms.Label();
          this.groupBoxSynthesizeSetting = new System.Windows.Forms.GroupBox();
          this.groupBoxSegSaveImage = new System.Windows.Forms.GroupBox();
          this.checkBoxSegSaveImageBeforeNormalize = new System.Windows.Forms.CheckBox();
          this.checkBoxSegSaveImagePhase = new System.Windows.Forms.CheckBox();
          this.checkBoxSegSaveImageIntensity = new System.Windows.Forms.CheckBox();
          this.checkBoxSegSaveImageImaginary = new System.Windows.Forms.CheckBox();
          this.checkBoxSegSaveImageReal = new System.Windows.Forms.CheckBox();
          this.checkBoxSegSaveImageAmplitude = new System.Windows.Forms.CheckBox();
          this.groupWaveLength = new System.Windows.Forms.GroupBox();
          this.numWaveLength = new System.Windows.Forms.NumericUpDown();
          this.label9 = new System.Windows.Forms.Label();
          this.label7 = new System.Windows.Forms.Label();
          this.groupBoxSamplingSetting = new System.Windows.Forms.GroupBox();
          this.groupBoxSegSaveWaveField = new System.Windows.Forms.GroupBox();
          this.checkBoxSegSaveSegWf = new System.Windows.Forms.CheckBox();
          this.checkBoxSegSaveAllSceneLw = new System.Windows.Forms.CheckBox();
          this.buttonSaveHoloSetting = new System.Windows.Forms.Button();
          this.buttonOpenHoloSetting = new System.Windows.Forms.Button();
          this.menuStrip1 = new System.Windows.Forms.MenuStrip();
          this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          this.buttonCalcHolo = new System.Windows.Forms.Button();
          this.groupLog = new System.Windows.Forms.GroupBox();
          this.textLog = new System.Windows.Forms.TextBox();
          this.toolTipOutputWaveField = new System.Windows.Forms.ToolTip(this.components);
          this.groupBoxComputingMethod = new System.Windows.Forms.GroupBox();
          this.checkBoxSwitchBackUnity = new System.Windows.Forms.CheckBox();
          this.checkBox_UseSwitchBack = new System.Windows.Forms.CheckBox();
          this.BGWorkerCalcWF = new System.ComponentModel.BackgroundWorker();
          this.progressBarCalc = new System.Windows.Forms.ProgressBar();
          this.buttonCalcCancel = new System.Windows.Forms.Button();
          this.groupBoxSaveSetting = new System.Windows.Forms.GroupBox();
          this.checkSaveSettingXml = new System.Windows.Forms.CheckBox();
          this.checkSaveAsBmp = new System.Windows.Forms.CheckBox();
          this.checkSaveAsWf = new System.Windows.Forms.CheckBox();
          this.label19 = new System.Windows.Forms.Label();
          this.textSaveFileName = new System.Windows.Forms.TextBox();
          this.buttonRefSaveFolder = new System.Windows.Forms.Button();
          this.label20 = new System.Windows.Forms.Label();
          this.textSaveFolderPath = new System.Windows.Forms.TextBox();
          this.tabSamplingSetting.SuspendLayout();
          this.tabPage4.SuspendLayout();
          this.groupSamplingP.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.numPy)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.numPx)).BeginInit();
          this.groupSamplingN.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.numNy)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.numNx)).BeginInit();
          this.tabPage5.SuspendLayout();
          this.groupSegMatrix.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.numSegMy)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.numSegMx)).BeginInit();
          this.groupSegSamplingP.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.numSegPy)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.numSegPx)).BeginInit();
          this.groupSegSamplingN.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.numSegNy)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.numSegNx)).BeginInit();
          this.groupBoxSynthesizeSetting.SuspendLayout();
          this.groupBoxSegSaveImage.SuspendLayout();
          this.groupWaveLength.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.numWaveLength)).BeginInit();
          this.groupBoxSamplingSetting.SuspendLayout();
          this.groupBoxSegSaveWaveField.SuspendLayout();
          this.menuStrip1.SuspendLayout();
          this.groupLog.SuspendLayout();
          this.groupBoxComputingMethod.SuspendLayout();
          this.groupBoxSaveSetting.SuspendLayout();
          this.SuspendLayout();
          // 
          // tabSamplingSetting
          // 
          this.tabSamplingSetting.Controls.Add(this.tabPage4);
          this.tabSamplingSetting.Controls.Add(this.tabPage5);
          this.tabSamplingSetting.Location = new System.Drawing.Point(6, 18);
          this.tabSamplingSetting.Name = "tabSamplingSetting";
          this.tabSamplingSetting.SelectedIndex = 0;
          this.tabSamplingSetting.Size = new System.Drawing.Size(303, 178);
          this.tabSamplingSetting.TabIndex = 3;
          this.tabSamplingSetting.SelectedIndexChanged += new System.EventHandler(this.tabSamplingSetting_SelectedIndexChanged);
          // 
          // tabPage4
          // 
          this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
          this.tabPage4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.tabPage4.Controls.Add(this.groupSamplingP);
          this.tabPage4.Controls.Add(this.groupSamplingN);
          this.tabPage4.Location = new System.Drawing.Point(4, 22);
          this.tabPage4.Name = "tabPage4";
          this.tabPage4.Size = new System.Drawing.Size(295, 152);
          this.tabPage4.TabIndex = 0;
          this.tabPage4.Text = "セグメント分割なし";
          // 
          // groupSamplingP
          // 
          this.groupSamplingP.Controls.Add(this.numPy);
          this.groupSamplingP.Controls.Add(this.numPx);
          this.groupSamplingP.Controls.Add(this.label3);
          this.groupSamplingP.Controls.Add(this.label8);
          this.groupSamplingP.Controls.Add(this.label10);
          this.groupSamplingP.Controls.Add(this.label6);
          this.groupSamplingP.Location = new System.Drawing.Point(3, 77);
          this.groupSamplingP.Name = "groupSamplingP";
          this.groupSamplingP.Size = new System.Drawing.Size(160, 69);
          this.groupSamplingP.TabIndex = 1;
          this.groupSamplingP.TabStop = false;
          this.groupSamplingP.Text = "サンプリング間隔";
          // 
          // numPy
          // 
          this.numPy.DecimalPlaces = 3;
          this.numPy.Location = new System.Drawing.Point(36, 43);
          this.numPy.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
          this.numPy.Name = "numPy";
          this.numPy.Size = new System.Drawing.Size(84, 19);
          this.numPy.TabIndex = 2;
          this.numPy.ThousandsSeparator = true;
          this.numPy.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
          // 
          // numPx
          // 
          this.numPx.DecimalPlaces = 3;
          this.numPx.Location = new System.Drawing.Point(36, 18);
          this.numPx.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
          this.numPx.Name = "numPx";
          this.numPx.Size = new System.Drawing.Size(84, 19);
          this.numPx.TabIndex = 2;
          this.numPx.ThousandsSeparator = true;
          this.numPx.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
          // 
          // label3
          // 
          this.label3.AutoSize = true;
          this.label3.Location = new System.Drawing.Point(6, 20);
          this.label3.Name = "label3";
          this.label3.Size = new System.Drawing.Size(28, 12);
          this.label3.TabIndex = 0;
          this.label3.Text = "Px : ";
          // 
          // label8
          // 
          this.label8.AutoSize = true;
          this.label8.Location = new System.Drawing.Point(6, 45);
          this.label8.Name = "label8";
          this.label8.Size = new System.Drawing.Size(28, 12);
          this.label8.TabIndex = 1;
          this.label8.Text = "Py : ";
          // 
          // label10
          // 
          this.label10.AutoSize = true;
          this.label10.Location = new System.Drawing.Point(126, 45);
          this.label10.Name = "label10";
          this.label10.Size = new System.Drawing.Size(28, 12);
          this.label10.TabIndex = 0;
          this.label10.Text = "[nm]";
          // 
          // label6
          // 
          this.label6.AutoSize = true;
          this.label6.Location = new System.Drawing.Point(126, 20);
          this.label6.Name = "label6";
          this.label6.Size = new System.Drawing.Size(28, 12);
          this.label6.TabIndex = 0;
          this.label6.Text = "[nm]";
          // 
          // groupSamplingN
          // 
          this.groupSamplingN.Controls.Add(this.buttonNyWaru2);
          this.groupSamplingN.Controls.Add(this.buttonNxWaru2);
          this.groupSamplingN.Controls.Add(this.buttonNyKake2);
          this.groupSamplingN.Controls.Add(this.buttonNxKake2);
          this.groupSamplingN.Controls.Add(this.numNy);
          this.groupSamplingN.Controls.Add(this.numNx);
          this.groupSamplingN.Controls.Add(this.label2);
          this.groupSamplingN.Controls.Add(this.label5);
          this.groupSamplingN.Controls.Add(this.label4);
          this.groupSamplingN.Controls.Add(this.label1);
          this.groupSamplingN.Location = new System.Drawing.Point(3, 3);
          this.groupSamplingN.Name = "groupSamplingN";
          this.groupSamplingN.Size = new System.Drawing.Size(203, 68);
          this.groupSamplingN.TabIndex = 0;
          this.groupSamplingN.TabStop = false;
          this.groupSamplingN.Text = "サンプリング数";
          // 
          // buttonNyWaru2
          // 
          this.buttonNyWaru2.Location = new System.Drawing.Point(174, 42);
          this.buttonNyWaru2.Name = "buttonNyWaru2";
          this.buttonNyWaru2.Size = new System.Drawing.Size(25, 19);
          this.buttonNyWaru2.TabIndex = 3;
          this.buttonNyWaru2.Text = "/2";
          this.buttonNyWaru2.UseVisualStyleBackColor = true;
          this.buttonNyWaru2.Click += new System.EventHandler(this.buttonNyWaru2_Click);
          // 
          // buttonNxWaru2
          // 
          this.buttonNxWaru2.Location = new System.Drawing.Point(174, 17);
          this.buttonNxWaru2.Name = "buttonNxWaru2";
          this.buttonNxWaru2.Size = new System.Drawing.Size(25, 19);
          this.buttonNxWaru2.TabIndex = 3;
          this.buttonNxWaru2.Text = "/2";
          this.buttonNxWaru2.UseVisualStyleBackColor = true;
          this.buttonNxWaru2.Click += new System.EventHandler(this.buttonNxWaru2_Click);
          // 
          // buttonNyKake2
          // 
          this.buttonNyKake2.Location = new System.Drawing.Point(143, 42);
          this.buttonNyKake2.Name = "buttonNyKake2";
          this.buttonNyKake2.Size = new System.Drawing.Size(25, 19);
          this.buttonNyKake2.TabIndex = 3;
          this.buttonNyKake2.Text = "x2";
          this.buttonNyKake2.UseVisualStyleBackColor = true;
          this.buttonNyKake2.Click += new System.EventHandler(this.buttonNyKake2_Click);
          // 
          // buttonNxKake2
          // 
          this.buttonNxKake2.Location = new System.Drawing.Point(143, 17);
          this.buttonNxKake2.Name = "buttonNxKake2";
          this.buttonNxKake2.Size = new System.Drawing.Size(25, 19);
          this.buttonNxKake2.TabIndex = 3;
          this.buttonNxKake2.Text = "x2";
          this.buttonNxKake2.UseVisualStyleBackColor = true;
          this.buttonNxKake2.Click += new System.EventHandler(this.buttonNxKake2_Click);
          // 
          // numNy
          // 
          this.numNy.Location = new System.Drawing.Point(36, 43);
          this.numNy.Maximum = new decimal(new int[] {
            1048576,
            0,
            0,
            0});
          this.numNy.Name = "numNy";
          this.numNy.Size = new System.Drawing.Size(57, 19);
          this.numNy.TabIndex = 2;
          this.numNy.ThousandsSeparator = true;
          this.numNy.Value = new decimal(new int[] {
            4096,
            0,
            0,
            0});
          // 
          // numNx
          // 
          this.numNx.Location = new System.Drawing.Point(36, 18);
          this.numNx.Maximum = new decimal(new int[] {
            1048576,
            0,
            0,
            0});
          this.numNx.Name = "numNx";
          this.numNx.Size = new System.Drawing.Size(57, 19);
          this.numNx.TabIndex = 2;
          this.numNx.ThousandsSeparator = true;
          this.numNx.Value = new decimal(new int[] {
            4096,
            0,
            0,
            0});
          // 
          // label2
          // 
          this.label2.AutoSize = true;
          this.label2.Location = new System.Drawing.Point(6, 45);
          this.label2.Name = "label2";
          this.label2.Size = new System.Drawing.Size(29, 12);
          this.label2.TabIndex = 1;
          this.label2.Text = "Ny : ";
          // 
          // label5
          // 
          this.label5.AutoSize = true;
          this.label5.Location = new System.Drawing.Point(99, 45);
          this.label5.Name = "label5";
          this.label5.Size = new System.Drawing.Size(38, 12);
          this.label5.TabIndex = 0;
          this.label5.Text = "[Pixel]";
          // 
          // label4
          // 
          this.label4.AutoSize = true;
          this.label4.Location = new System.Drawing.Point(99, 20);
          this.label4.Name = "label4";
          this.label4.Size = new System.Drawing.Size(38, 12);
          this.label4.TabIndex = 0;
          this.label4.Text = "[Pixel]";
          // 
          // label1
          // 
          this.label1.AutoSize = true;
          this.label1.Location = new System.Drawing.Point(6, 20);
          this.label1.Name = "label1";
          this.label1.Size = new System.Drawing.Size(29, 12);
          this.label1.TabIndex = 0;
          this.label1.Text = "Nx : ";
          // 
          // tabPage5
          // 
          this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
          this.tabPage5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.tabPage5.Controls.Add(this.groupSegMatrix);
          this.tabPage5.Controls.Add(this.groupSegSamplingP);
          this.tabPage5.Controls.Add(this.groupSegSamplingN);
          this.tabPage5.Location = new System.Drawing.Point(4, 22);
          this.tabPage5.Name = "tabPage5";
          this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
          this.tabPage5.Size = new System.Drawing.Size(295, 152);
          this.tabPage5.TabIndex = 1;
          this.tabPage5.Text = "セグメント分割あり";
          // 
          // groupSegMatrix
          // 
          this.groupSegMatrix.Controls.Add(this.numSegMy);
          this.groupSegMatrix.Controls.Add(this.label36);
          this.groupSegMatrix.Controls.Add(this.numSegMx);
          this.groupSegMatrix.Controls.Add(this.label39);
          this.groupSegMatrix.Location = new System.Drawing.Point(212, 3);
          this.groupSegMatrix.Name = "groupSegMatrix";
          this.groupSegMatrix.Size = new System.Drawing.Size(78, 68);
          this.groupSegMatrix.TabIndex = 4;
          this.groupSegMatrix.TabStop = false;
          this.groupSegMatrix.Text = "分割数";
          // 
          // numSegMy
          // 
          this.numSegMy.Location = new System.Drawing.Point(33, 43);
          this.numSegMy.Maximum = new decimal(new int[] {
            524288,
            0,
            0,
            0});
          this.numSegMy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
          this.numSegMy.Name = "numSegMy";
          this.numSegMy.Size = new System.Drawing.Size(39, 19);
          this.numSegMy.TabIndex = 2;
          this.numSegMy.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
          // 
          // label36
          // 
          this.label36.AutoSize = true;
          this.label36.Location = new System.Drawing.Point(6, 20);
          this.label36.Name = "label36";
          this.label36.Size = new System.Drawing.Size(21, 12);
          this.label36.TabIndex = 0;
          this.label36.Text = "x : ";
          // 
          // numSegMx
          // 
          this.numSegMx.Location = new System.Drawing.Point(33, 18);
          this.numSegMx.Maximum = new decimal(new int[] {
            524288,
            0,
            0,
            0});
          this.numSegMx.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
          this.numSegMx.Name = "numSegMx";
          this.numSegMx.Size = new System.Drawing.Size(39, 19);
          this.numSegMx.TabIndex = 2;
          this.numSegMx.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
          // 
          // label39
          // 
          this.label39.AutoSize = true;
          this.label39.Location = new System.Drawing.Point(6, 47);
          this.label39.Name = "label39";
          this.label39.Size = new System.Drawing.Size(21, 12);
          this.label39.TabIndex = 1;
          this.label39.Text = "y : ";
          // 
          // groupSegSamplingP
          // 
          this.groupSegSamplingP.Controls.Add(this.numSegPy);
          this.groupSegSamplingP.Controls.Add(this.numSegPx);
          this.groupSegSamplingP.Controls.Add(this.label32);
          this.groupSegSamplingP.Controls.Add(this.label33);
          this.groupSegSamplingP.Controls.Add(this.label34);
          this.groupSegSamplingP.Controls.Add(this.label35);
          this.groupSegSamplingP.Location = new System.Drawing.Point(3, 77);
          this.groupSegSamplingP.Name = "groupSegSamplingP";
          this.groupSegSamplingP.Size = new System.Drawing.Size(160, 69);
          this.groupSegSamplingP.TabIndex = 1;
          this.groupSegSamplingP.TabStop = false;
          this.groupSegSamplingP.Text = "サンプリング間隔";
          // 
          // numSegPy
          // 
          this.numSegPy.DecimalPlaces = 3;
          this.numSegPy.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
          this.numSegPy.Location = new System.Drawing.Point(36, 43);
          this.numSegPy.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
          this.numSegPy.Name = "numSegPy";
          this.numSegPy.Size = new System.Drawing.Size(84, 19);
          this.numSegPy.TabIndex = 2;
          this.numSegPy.ThousandsSeparator = true;
          this.numSegPy.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
          // 
          // numSegPx
          // 
          this.numSegPx.DecimalPlaces = 3;
          this.numSegPx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
          this.numSegPx.Location = new System.Drawing.Point(36, 18);
          this.numSegPx.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
          this.numSegPx.Name = "numSegPx";
          this.numSegPx.Size = new System.Drawing.Size(84, 19);
          this.numSegPx.TabIndex = 2;
          this.numSegPx.ThousandsSeparator = true;
          this.numSegPx.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
          // 
          // label32
          // 
          this.label32.AutoSize = true;
          this.label32.Location = new System.Drawing.Point(6, 20);
          this.label32.Name = "label32";
          this.label32.Size = new System.Drawing.Size(28, 12);
          this.label32.TabIndex = 0;
          this.label32.Text = "Px : ";
          // 
          // label33
          // 
          this.label33.AutoSize = true;
          this.label33.Location = new System.Drawing.Point(6, 45);
          this.label33.Name = "label33";
          this.label33.Size = new System.Drawing.Size(28, 12);
          this.label33.TabIndex = 1;
          this.label33.Text = "Py : ";
          // 
          // label34
          // 
          this.label34.AutoSize = true;
          this.label34.Location = new System.Drawing.Point(126, 20);
          this.label34.Name = "label34";
          this.label34.Size = new System.Drawing.Size(28, 12);
          this.label34.TabIndex = 0;
          this.label34.Text = "[nm]";
          // 
          // label35
          // 
          this.label35.AutoSize = true;
          this.label35.Location = new System.Drawing.Point(126, 45);
          this.label35.Name = "label35";
          this.label35.Size = new System.Drawing.Size(28, 12);
          this.label35.TabIndex = 0;
          this.label35.Text = "[nm]";
          // 
          // groupSegSamplingN
          // 
          this.groupSegSamplingN.Controls.Add(this.buttonSegNyHalf);
          this.groupSegSamplingN.Controls.Add(this.buttonSegNxHalf);
          this.groupSegSamplingN.Controls.Add(this.buttonSegNyTwice);
          this.groupSegSamplingN.Controls.Add(this.buttonSegNxTwice);
          this.groupSegSamplingN.Controls.Add(this.numSegNy);
          this.groupSegSamplingN.Controls.Add(this.numSegNx);
          this.groupSegSamplingN.Controls.Add(this.label28);
          this.groupSegSamplingN.Controls.Add(this.label29);
          this.groupSegSamplingN.Controls.Add(this.label30);
          this.groupSegSamplingN.Controls.Add(this.label31);
          this.groupSegSamplingN.Location = new System.Drawing.Point(3, 3);
          this.groupSegSamplingN.Name = "groupSegSamplingN";
          this.groupSegSamplingN.Size = new System.Drawing.Size(203, 68);
          this.groupSegSamplingN.TabIndex = 0;
          this.groupSegSamplingN.TabStop = false;
          this.groupSegSamplingN.Text = "サンプリング数";
          // 
          // buttonSegNyHalf
          // 
          this.buttonSegNyHalf.Location = new System.Drawing.Point(174, 42);
          this.buttonSegNyHalf.Name = "buttonSegNyHalf";
          this.buttonSegNyHalf.Size = new System.Drawing.Size(25, 19);
          this.buttonSegNyHalf.TabIndex = 3;
          this.buttonSegNyHalf.Text = "/2";
          this.buttonSegNyHalf.UseVisualStyleBackColor = true;
          this.buttonSegNyHalf.Click += new System.EventHandler(this.buttonSegNyHalf_Click);
          // 
          // buttonSegNxHalf
          // 
          this.buttonSegNxHalf.Location = new System.Drawing.Point(174, 17);
          this.buttonSegNxHalf.Name = "buttonSegNxHalf";
          this.buttonSegNxHalf.Size = new System.Drawing.Size(25, 19);
          this.buttonSegNxHalf.TabIndex = 3;
          this.buttonSegNxHalf.Text = "/2";
          this.buttonSegNxHalf.UseVisualStyleBackColor = true;
          this.buttonSegNxHalf.Click += new System.EventHandler(this.buttonSegNxHalf_Click);
          // 
          // buttonSegNyTwice
          // 
          this.buttonSegNyTwice.Location = new System.Drawing.Point(143, 42);
          this.buttonSegNyTwice.Name = "buttonSegNyTwice";
          this.buttonSegNyTwice.Size = new System.Drawing.Size(25, 19);
          this.buttonSegNyTwice.TabIndex = 3;
          this.buttonSegNyTwice.Text = "x2";
          this.buttonSegNyTwice.UseVisualStyleBackColor = true;
          this.buttonSegNyTwice.Click += new System.EventHandler(this.buttonSegNyTwice_Click);
          // 
          // buttonSegNxTwice
          // 
          this.buttonSegNxTwice.Location = new System.Drawing.Point(143, 17);
          this.buttonSegNxTwice.Name = "buttonSegNxTwice";
          this.buttonSegNxTwice.Size = new System.Drawing.Size(25, 19);
          this.buttonSegNxTwice.TabIndex = 3;
          this.buttonSegNxTwice.Text = "x2";
          this.buttonSegNxTwice.UseVisualStyleBackColor = true;
          this.buttonSegNxTwice.Click += new System.EventHandler(this.buttonSegNxTwice_Click);
          // 
          // numSegNy
          // 
          this.numSegNy.Location = new System.Drawing.Point(36, 43);
          this.numSegNy.Maximum = new decimal(new int[] {
            524288,
            0,
            0,
            0});
          this.numSegNy.Name = "numSegNy";
          this.numSegNy.Size = new System.Drawing.Size(57, 19);
          this.numSegNy.TabIndex = 2;
          this.numSegNy.ThousandsSeparator = true;
          this.numSegNy.Value = new decimal(new int[] {
            4096,
            0,
            0,
            0});
          // 
          // numSegNx
          // 
          this.numSegNx.Location = new System.Drawing.Point(36, 18);
          this.numSegNx.Maximum = new decimal(new int[] {
            524288,
            0,
            0,
            0});
          this.numSegNx.Name = "numSegNx";
          this.numSegNx.Size = new System.Drawing.Size(57, 19);
          this.numSegNx.TabIndex = 2;
          this.numSegNx.ThousandsSeparator = true;
          this.numSegNx.Value = new decimal(new int[] {
            4096,
            0,
            0,
            0});
          // 
          // label28
          // 
          this.label28.AutoSize = true;
          this.label28.Location = new System.Drawing.Point(6, 45);
          this.label28.Name = "label28";
          this.label28.Size = new System.Drawing.Size(29, 12);
          this.label28.TabIndex = 1;
          this.label28.Text = "Ny : ";
          // 
          // label29
          // 
          this.label29.AutoSize = true;
          this.label29.Location = new System.Drawing.Point(99, 45);
          this.label29.Name = "label29";
          this.label29.Size = new System.Drawing.Size(38, 12);
          this.label29.TabIndex = 0;
          this.label29.Text = "[Pixel]";
          // 
          // label30
          // 
          this.label30.AutoSize = true;
          this.label30.Location = new System.Drawing.Point(99, 20);
          this.label30.Name = "label30";
          this.label30.Size = new System.Drawing.Size(38, 12);
          this.label30.TabIndex = 0;
          this.label30.Text = "[Pixel]";
          // 
          // label31
          // 
          this.label31.AutoSize = true;
          this.label31.Location = new System.Drawing.Point(6, 20);
          this.label31.Name = "label31";
          this.label31.Size = new System.Drawing.Size(29, 12);
          this.label31.TabIndex = 0;
          this.label31.Text = "Nx : ";
          // 
          // groupBoxSynthesizeSetting
          // 
          this.groupBoxSynthesizeSetting.Controls.Add(this.groupBoxComputingMethod);
          this.groupBoxSynthesizeSetting.Controls.Add(this.groupBoxSegSaveImage);
          this.groupBoxSynthesizeSetting.Controls.Add(this.groupWaveLength);
          this.groupBoxSynthesizeSetting.Controls.Add(this.groupBoxSamplingSetting);
          this.groupBoxSynthesizeSetting.Controls.Add(this.groupBoxSegSaveWaveField);
          this.groupBoxSynthesizeSetting.Location = new System.Drawing.Point(12, 29);
          this.groupBoxSynthesizeSetting.Name = "groupBoxSynthesizeSetting";
          this.groupBoxSynthesizeSetting.Size = new System.Drawing.Size(643, 273);
          this.groupBoxSynthesizeSetting.TabIndex = 0;
          this.groupBoxSynthesizeSetting.TabStop = false;
          this.groupBoxSynthesizeSetting.Text = "出力光波の設定";
          // 
          // groupBoxSegSaveImage
          // 
          this.groupBoxSegSaveImage.Controls.Add(this.checkBoxSegSaveImageBeforeNormalize);
          this.groupBoxSegSaveImage.Controls.Add(this.checkBoxSegSaveImagePhase);
          this.groupBoxSegSaveImage.Controls.Add(this.checkBoxSegSaveImageIntensity);
          this.groupBoxSegSaveImage.Controls.Add(this.checkBoxSegSaveImageImaginary);
          this.groupBoxSegSaveImage.Controls.Add(this.checkBoxSegSaveImageReal);
          this.groupBoxSegSaveImage.Controls.Add(this.checkBoxSegSaveImageAmplitude);
          this.groupBoxSegSaveImage.Enabled = false;
          this.groupBoxSegSaveImage.Location = new System.Drawing.Point(486, 157);
          this.groupBoxSegSaveImage.Name = "groupBoxSegSaveImage";
          this.groupBoxSegSaveImage.Size = new System.Drawing.Size(151, 110);
          this.groupBoxSegSaveImage.TabIndex = 5;
          this.groupBoxSegSaveImage.TabStop = false;
          this.groupBoxSegSaveImage.Text = "分割時保存統合画像";
          // 
          // checkBoxSegSaveImageBeforeNormalize
          // 
          this.checkBoxSegSaveImageBeforeNormalize.AutoSize = true;
          this.checkBoxSegSaveImageBeforeNormalize.Enabled = false;
          this.checkBoxSegSaveImageBeforeNormalize.Location = new System.Drawing.Point(6, 88);
          this.checkBoxSegSaveImageBeforeNormalize.Name = "checkBoxSegSaveImageBeforeNormalize";
          this.checkBoxSegSaveImageBeforeNormalize.Size = new System.Drawing.Size(105, 16);
          this.checkBoxSegSaveImageBeforeNormalize.TabIndex = 1;
          this.checkBoxSegSaveImageBeforeNormalize.Text = "保存時に正規化";
          this.checkBoxSegSaveImageBeforeNormalize.UseVisualStyleBackColor = true;
          // 
          // checkBoxSegSaveImagePhase
          // 
          this.checkBoxSegSaveImagePhase.AutoSize = true;
          this.checkBoxSegSaveImagePhase.Checked = true;
          this.checkBoxSegSaveImagePhase.CheckState = System.Windows.Forms.CheckState.Checked;
          this.checkBoxSegSaveImagePhase.Location = new System.Drawing.Point(6, 42);
          this.checkBoxSegSaveImagePhase.Name = "checkBoxSegSaveImagePhase";
          this.checkBoxSegSaveImagePhase.Size = new System.Drawing.Size(48, 16);
          this.checkBoxSegSaveImagePhase.TabIndex = 0;
          this.checkBoxSegSaveImagePhase.Text = "位相";
          this.checkBoxSegSaveImagePhase.UseVisualStyleBackColor = true;
          // 
          // checkBoxSegSaveImageIntensity
          // 
          this.checkBoxSegSaveImageIntensity.AutoSize = true;
          this.checkBoxSegSaveImageIntensity.Enabled = false;
          this.checkBoxSegSaveImageIntensity.Location = new System.Drawing.Point(73, 66);
          this.checkBoxSegSaveImageIntensity.Name = "checkBoxSegSaveImageIntensity";
          this.checkBoxSegSaveImageIntensity.Size = new System.Drawing.Size(48, 16);
          this.checkBoxSegSaveImageIntensity.TabIndex = 0;
          this.checkBoxSegSaveImageIntensity.Text = "強度";
          this.checkBoxSegSaveImageIntensity.UseVisualStyleBackColor = true;
          // 
          // checkBoxSegSaveImageImaginary
          // 
          this.checkBoxSegSaveImageImaginary.AutoSize = true;
          this.checkBoxSegSaveImageImaginary.Checked = true;
          this.checkBoxSegSaveImageImaginary.CheckState = System.Windows.Forms.CheckState.Checked;
          this.checkBoxSegSaveImageImaginary.Location = new System.Drawing.Point(73, 42);
          this.checkBoxSegSaveImageImaginary.Name = "checkBoxSegSaveImageImaginary";
          this.checkBoxSegSaveImageImaginary.Size = new System.Drawing.Size(48, 16);
          this.checkBoxSegSaveImageImaginary.TabIndex = 0;
          this.checkBoxSegSaveImageImaginary.Text = "虚数";
          this.checkBoxSegSaveImageImaginary.UseVisualStyleBackColor = true;
          // 
          // checkBoxSegSaveImageReal
          // 
          this.checkBoxSegSaveImageReal.AutoSize = true;
          this.checkBoxSegSaveImageReal.Checked = true;
          this.checkBoxSegSaveImageReal.CheckState = System.Windows.Forms.CheckState.Checked;
          this.checkBoxSegSaveImageReal.Location = new System.Drawing.Point(73, 18);
          this.checkBoxSegSaveImageReal.Name = "checkBoxSegSaveImageReal";
          this.checkBoxSegSaveImageReal.Size = new System.Drawing.Size(48, 16);
          this.checkBoxSegSaveImageReal.TabIndex = 0;
          this.checkBoxSegSaveImageReal.Text = "実数";
          this.checkBoxSegSaveImageReal.UseVisualStyleBackColor = true;
          // 
          // checkBoxSegSaveImageAmplitude
          // 
          this.checkBoxSegSaveImageAmplitude.AutoSize = true;
          this.checkBoxSegSaveImageAmplitude.Checked = true;
          this.checkBoxSegSaveImageAmplitude.CheckState = System.Windows.Forms.CheckState.Checked;
          this.checkBoxSegSaveImageAmplitude.Location = new System.Drawing.Point(6, 18);
          this.checkBoxSegSaveImageAmplitude.Name = "checkBoxSegSaveImageAmplitude";
          this.checkBoxSegSaveImageAmplitude.Size = new System.Drawing.Size(48, 16);
          this.checkBoxSegSaveImageAmplitude.TabIndex = 0;
          this.checkBoxSegSaveImageAmplitude.Text = "振幅";
          this.checkBoxSegSaveImageAmplitude.UseVisualStyleBackColor = true;
          // 
          // groupWaveLength
          // 
          this.groupWaveLength.Controls.Add(this.numWaveLength);
          this.groupWaveLength.Controls.Add(this.label9);
          this.groupWaveLength.Controls.Add(this.label7);
          this.groupWaveLength.Location = new System.Drawing.Point(6, 18);
          this.groupWaveLength.Name = "groupWaveLength";
          this.groupWaveLength.Size = new System.Drawing.Size(313, 43);
          this.groupWaveLength.TabIndex = 5;
          this.groupWaveLength.TabStop = false;
          this.groupWaveLength.Text = "波長設定";
          // 
          // numWaveLength
          // 
          this.numWaveLength.DecimalPlaces = 3;
          this.numWaveLength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
          this.numWaveLength.Location = new System.Drawing.Point(51, 18);
          this.numWaveLength.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
          this.numWaveLength.Name = "numWaveLength";
          this.numWaveLength.Size = new System.Drawing.Size(84, 19);
          this.numWaveLength.TabIndex = 2;
          this.numWaveLength.ThousandsSeparator = true;
          this.numWaveLength.Value = new decimal(new int[] {
            6328,
            0,
            0,
            65536});
          // 
          // label9
          // 
          this.label9.AutoSize = true;
          this.label9.Location = new System.Drawing.Point(6, 20);
          this.label9.Name = "label9";
          this.label9.Size = new System.Drawing.Size(39, 12);
          this.label9.TabIndex = 1;
          this.label9.Text = "波長 : ";
          // 
          // label7
          // 
          this.label7.AutoSize = true;
          this.label7.Location = new System.Drawing.Point(141, 20);
          this.label7.Name = "label7";
          this.label7.Size = new System.Drawing.Size(28, 12);
          this.label7.TabIndex = 0;
          this.label7.Text = "[nm]";
          // 
          // groupBoxSamplingSetting
          // 
          this.groupBoxSamplingSetting.Controls.Add(this.tabSamplingSetting);
          this.groupBoxSamplingSetting.Location = new System.Drawing.Point(6, 67);
          this.groupBoxSamplingSetting.Name = "groupBoxSamplingSetting";
          this.groupBoxSamplingSetting.Size = new System.Drawing.Size(313, 200);
          this.groupBoxSamplingSetting.TabIndex = 4;
          this.groupBoxSamplingSetting.TabStop = false;
          this.groupBoxSamplingSetting.Text = "サンプリング設定";
          // 
          // groupBoxSegSaveWaveField
          // 
          this.groupBoxSegSaveWaveField.Controls.Add(this.checkBoxSegSaveSegWf);
          this.groupBoxSegSaveWaveField.Controls.Add(this.checkBoxSegSaveAllSceneLw);
          this.groupBoxSegSaveWaveField.Enabled = false;
          this.groupBoxSegSaveWaveField.Location = new System.Drawing.Point(325, 157);
          this.groupBoxSegSaveWaveField.Name = "groupBoxSegSaveWaveField";
          this.groupBoxSegSaveWaveField.Size = new System.Drawing.Size(155, 110);
          this.groupBoxSegSaveWaveField.TabIndex = 5;
          this.groupBoxSegSaveWaveField.TabStop = false;
          this.groupBoxSegSaveWaveField.Text = "分割時保存光波";
          // 
          // checkBoxSegSaveSegWf
          // 
          this.checkBoxSegSaveSegWf.AutoSize = true;
          this.checkBoxSegSaveSegWf.Checked = true;
          this.checkBoxSegSaveSegWf.CheckState = System.Windows.Forms.CheckState.Checked;
          this.checkBoxSegSaveSegWf.Location = new System.Drawing.Point(6, 64);
          this.checkBoxSegSaveSegWf.Name = "checkBoxSegSaveSegWf";
          this.checkBoxSegSaveSegWf.Size = new System.Drawing.Size(100, 16);
          this.checkBoxSegSaveSegWf.TabIndex = 0;
          this.checkBoxSegSaveSegWf.Text = "分割光波(*.wf)";
          this.checkBoxSegSaveSegWf.UseVisualStyleBackColor = true;
          // 
          // checkBoxSegSaveAllSceneLw
          // 
          this.checkBoxSegSaveAllSceneLw.AutoSize = true;
          this.checkBoxSegSaveAllSceneLw.Location = new System.Drawing.Point(6, 18);
          this.checkBoxSegSaveAllSceneLw.Name = "checkBoxSegSaveAllSceneLw";
          this.checkBoxSegSaveAllSceneLw.Size = new System.Drawing.Size(96, 40);
          this.checkBoxSegSaveAllSceneLw.TabIndex = 0;
          this.checkBoxSegSaveAllSceneLw.Text = "分割統合光波\r\n(AllScene.lw)\r\n(非推奨)";
          this.checkBoxSegSaveAllSceneLw.UseVisualStyleBackColor = true;
          // 
          // buttonSaveHoloSetting
          // 
          this.buttonSaveHoloSetting.Enabled = false;
          this.buttonSaveHoloSetting.Location = new System.Drawing.Point(549, 422);
          this.buttonSaveHoloSetting.Name = "buttonSaveHoloSetting";
          this.buttonSaveHoloSetting.Size = new System.Drawing.Size(106, 23);
          this.buttonSaveHoloSetting.TabIndex = 3;
          this.buttonSaveHoloSetting.Text = "現在の設定を保存";
          this.buttonSaveHoloSetting.UseVisualStyleBackColor = true;
          this.buttonSaveHoloSetting.Click += new System.EventHandler(this.buttonSaveHoloSetting_Click);
          // 
          // buttonOpenHoloSetting
          // 
          this.buttonOpenHoloSetting.Enabled = false;
          this.buttonOpenHoloSetting.Location = new System.Drawing.Point(377, 422);
          this.buttonOpenHoloSetting.Name = "buttonOpenHoloSetting";
          this.buttonOpenHoloSetting.Size = new System.Drawing.Size(69, 23);
          this.buttonOpenHoloSetting.TabIndex = 3;
          this.buttonOpenHoloSetting.Text = "設定を開く";
          this.buttonOpenHoloSetting.UseVisualStyleBackColor = true;
          this.buttonOpenHoloSetting.Click += new System.EventHandler(this.buttonOpenHoloSetting_Click);
          // 
          // menuStrip1
          // 
          this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem});
          this.menuStrip1.Location = new System.Drawing.Point(0, 0);
          this.menuStrip1.Name = "menuStrip1";
          this.menuStrip1.Size = new System.Drawing.Size(667, 26);
          this.menuStrip1.TabIndex = 1;
          this.menuStrip1.Text = "menuStrip1";
          // 
          // ファイルFToolStripMenuItem
          // 
          this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
          this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
          this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
          // 
          // buttonCalcHolo
          // 
          this.buttonCalcHolo.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
          this.buttonCalcHolo.Location = new System.Drawing.Point(377, 308);
          this.buttonCalcHolo.Name = "buttonCalcHolo";
          this.buttonCalcHolo.Size = new System.Drawing.Size(278, 63);
          this.buttonCalcHolo.TabIndex = 2;
          this.buttonCalcHolo.Text = "数値合成計算開始";
          this.toolTipOutputWaveField.SetToolTip(this.buttonCalcHolo, "このボタンをクリックすることで\r\n出力光波設定にしたがってシーンの光波を計算します");
          this.buttonCalcHolo.UseVisualStyleBackColor = true;
          this.buttonCalcHolo.Click += new System.EventHandler(this.buttonCalcHolo_Click);
          // 
          // groupLog
          // 
          this.groupLog.Controls.Add(this.textLog);
          this.groupLog.Location = new System.Drawing.Point(12, 468);
          this.groupLog.Name = "groupLog";
          this.groupLog.Size = new System.Drawing.Size(643, 124);
          this.groupLog.TabIndex = 4;
          this.groupLog.TabStop = false;
          this.groupLog.Text = "出力ログ";
          // 
          // textLog
          // 
          this.textLog.Location = new System.Drawing.Point(7, 18);
          this.textLog.Multiline = true;
          this.textLog.Name = "textLog";
          this.textLog.ReadOnly = true;
          this.textLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
          this.textLog.Size = new System.Drawing.Size(630, 100);
          this.textLog.TabIndex = 0;
          this.textLog.WordWrap = false;
          // 
          // toolTipOutputWaveField
          // 
          this.toolTipOutputWaveField.IsBalloon = true;
          // 
          // groupBoxComputingMethod
          // 
          this.groupBoxComputingMethod.Controls.Add(this.checkBoxSwitchBackUnity);
          this.groupBoxComputingMethod.Controls.Add(this.checkBox_UseSwitchBack);
          this.groupBoxComputingMethod.Location = new System.Drawing.Point(326, 19);
          this.groupBoxComputingMethod.Name = "groupBoxComputingMethod";
          this.groupBoxComputingMethod.Size = new System.Drawing.Size(311, 132);
          this.groupBoxComputingMethod.TabIndex = 6;
          this.groupBoxComputingMethod.TabStop = false;
          this.groupBoxComputingMethod.Text = "計算手法";
          // 
          // checkBoxSwitchBackUnity
          // 
          this.checkBoxSwitchBackUnity.AutoSize = true;
          this.checkBoxSwitchBackUnity.Checked = true;
          this.checkBoxSwitchBackUnity.CheckState = System.Windows.Forms.CheckState.Checked;
          this.checkBoxSwitchBackUnity.Enabled = false;
          this.checkBoxSwitchBackUnity.Location = new System.Drawing.Point(23, 41);
          this.checkBoxSwitchBackUnity.Name = "checkBoxSwitchBackUnity";
          this.checkBoxSwitchBackUnity.Size = new System.Drawing.Size(258, 16);
          this.checkBoxSwitchBackUnity.TabIndex = 1;
          this.checkBoxSwitchBackUnity.Text = "スイッチバック法の深さ方向の自動分割を行わない";
          this.toolTipOutputWaveField.SetToolTip(this.checkBoxSwitchBackUnity, "現在のPSLでは\r\n深さ分割をすると結果がおかしいため\r\n深さ分割を強制オフにしている");
          this.checkBoxSwitchBackUnity.UseVisualStyleBackColor = true;
          // 
          // checkBox_UseSwitchBack
          // 
          this.checkBox_UseSwitchBack.AutoSize = true;
          this.checkBox_UseSwitchBack.Location = new System.Drawing.Point(11, 19);
          this.checkBox_UseSwitchBack.Name = "checkBox_UseSwitchBack";
          this.checkBox_UseSwitchBack.Size = new System.Drawing.Size(262, 16);
          this.checkBox_UseSwitchBack.TabIndex = 0;
          this.checkBox_UseSwitchBack.Text = "構成要素の光波合成にスイッチバック法を使用する";
          this.toolTipOutputWaveField.SetToolTip(this.checkBox_UseSwitchBack, "現在はセグメント分割なし計算でしか使用できない");
          this.checkBox_UseSwitchBack.UseVisualStyleBackColor = true;
          // 
          // BGWorkerCalcWF
          // 
          this.BGWorkerCalcWF.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGWorkerCalcWF_DoWork);
          this.BGWorkerCalcWF.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGWorkerCalcWF_RunWorkerCompleted);
          // 
          // progressBarCalc
          // 
          this.progressBarCalc.Location = new System.Drawing.Point(12, 451);
          this.progressBarCalc.Name = "progressBarCalc";
          this.progressBarCalc.Size = new System.Drawing.Size(643, 11);
          this.progressBarCalc.Step = 2;
          this.progressBarCalc.TabIndex = 5;
          // 
          // buttonCalcCancel
          // 
          this.buttonCalcCancel.Enabled = false;
          this.buttonCalcCancel.Font = new System.Drawing.Font("MS UI Gothic", 18F);
          this.buttonCalcCancel.Location = new System.Drawing.Point(377, 377);
          this.buttonCalcCancel.Name = "buttonCalcCancel";
          this.buttonCalcCancel.Size = new System.Drawing.Size(278, 39);
          this.buttonCalcCancel.TabIndex = 6;
          this.buttonCalcCancel.Text = "計算中止";
          this.buttonCalcCancel.UseVisualStyleBackColor = true;
          // 
          // groupBoxSaveSetting
          // 
          this.groupBoxSaveSetting.Controls.Add(this.checkSaveSettingXml);
          this.groupBoxSaveSetting.Controls.Add(this.checkSaveAsBmp);
          this.groupBoxSaveSetting.Controls.Add(this.checkSaveAsWf);
          this.groupBoxSaveSetting.Controls.Add(this.label19);
          this.groupBoxSaveSetting.Controls.Add(this.textSaveFileName);
          this.groupBoxSaveSetting.Controls.Add(this.buttonRefSaveFolder);
          this.groupBoxSaveSetting.Controls.Add(this.label20);
          this.groupBoxSaveSetting.Controls.Add(this.textSaveFolderPath);
          this.groupBoxSaveSetting.Location = new System.Drawing.Point(12, 308);
          this.groupBoxSaveSetting.Name = "groupBoxSaveSetting";
          this.groupBoxSaveSetting.Size = new System.Drawing.Size(359, 137);
          this.groupBoxSaveSetting.TabIndex = 19;
          this.groupBoxSaveSetting.TabStop = false;
          this.groupBoxSaveSetting.Text = "保存設定";
          // 
          // checkSaveSettingXml
          // 
          this.checkSaveSettingXml.AutoSize = true;
          this.checkSaveSettingXml.Location = new System.Drawing.Point(6, 113);
          this.checkSaveSettingXml.Name = "checkSaveSettingXml";
          this.checkSaveSettingXml.Size = new System.Drawing.Size(199, 16);
          this.checkSaveSettingXml.TabIndex = 19;
          this.checkSaveSettingXml.Text = "シーンをファイル(*.xml)として保存する";
          this.toolTipOutputWaveField.SetToolTip(this.checkSaveSettingXml, "現在の実装ではXMLファイルのみを出力する");
          this.checkSaveSettingXml.UseVisualStyleBackColor = true;
          // 
          // checkSaveAsBmp
          // 
          this.checkSaveAsBmp.AutoSize = true;
          this.checkSaveAsBmp.Location = new System.Drawing.Point(6, 91);
          this.checkSaveAsBmp.Name = "checkSaveAsBmp";
          this.checkSaveAsBmp.Size = new System.Drawing.Size(274, 16);
          this.checkSaveAsBmp.TabIndex = 18;
          this.checkSaveAsBmp.Text = "全体を正規化し、画像ファイル(*.bmp)として保存する";
          this.checkSaveAsBmp.UseVisualStyleBackColor = true;
          // 
          // checkSaveAsWf
          // 
          this.checkSaveAsWf.AutoSize = true;
          this.checkSaveAsWf.Location = new System.Drawing.Point(6, 69);
          this.checkSaveAsWf.Name = "checkSaveAsWf";
          this.checkSaveAsWf.Size = new System.Drawing.Size(179, 16);
          this.checkSaveAsWf.TabIndex = 18;
          this.checkSaveAsWf.Text = "光波ファイル(*.wf)として保存する";
          this.checkSaveAsWf.UseVisualStyleBackColor = true;
          // 
          // label19
          // 
          this.label19.AutoSize = true;
          this.label19.Location = new System.Drawing.Point(6, 21);
          this.label19.Name = "label19";
          this.label19.Size = new System.Drawing.Size(74, 12);
          this.label19.TabIndex = 15;
          this.label19.Text = "保存フォルダ : ";
          // 
          // textSaveFileName
          // 
          this.textSaveFileName.Location = new System.Drawing.Point(86, 44);
          this.textSaveFileName.Name = "textSaveFileName";
          this.textSaveFileName.Size = new System.Drawing.Size(222, 19);
          this.textSaveFileName.TabIndex = 17;
          this.textSaveFileName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          // 
          // buttonRefSaveFolder
          // 
          this.buttonRefSaveFolder.Location = new System.Drawing.Point(318, 18);
          this.buttonRefSaveFolder.Name = "buttonRefSaveFolder";
          this.buttonRefSaveFolder.Size = new System.Drawing.Size(20, 19);
          this.buttonRefSaveFolder.TabIndex = 0;
          this.buttonRefSaveFolder.Text = "...";
          this.buttonRefSaveFolder.UseVisualStyleBackColor = true;
          this.buttonRefSaveFolder.Click += new System.EventHandler(this.buttonRefSaveFolder_Click);
          // 
          // label20
          // 
          this.label20.AutoSize = true;
          this.label20.Location = new System.Drawing.Point(6, 47);
          this.label20.Name = "label20";
          this.label20.Size = new System.Drawing.Size(61, 12);
          this.label20.TabIndex = 16;
          this.label20.Text = "ファイル名 : ";
          // 
          // textSaveFolderPath
          // 
          this.textSaveFolderPath.Location = new System.Drawing.Point(86, 18);
          this.textSaveFolderPath.Name = "textSaveFolderPath";
          this.textSaveFolderPath.ReadOnly = true;
          this.textSaveFolderPath.Size = new System.Drawing.Size(222, 19);
          this.textSaveFolderPath.TabIndex = 14;
          // 
          // FormSetHologramParam
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(667, 598);
          this.Controls.Add(this.groupBoxSaveSetting);
          this.Controls.Add(this.buttonCalcCancel);
          this.Controls.Add(this.progressBarCalc);
          this.Controls.Add(this.groupLog);
          this.Controls.Add(this.buttonCalcHolo);
          this.Controls.Add(this.buttonSaveHoloSetting);
          this.Controls.Add(this.groupBoxSynthesizeSetting);
          this.Controls.Add(this.buttonOpenHoloSetting);
          this.Controls.Add(this.menuStrip1);
          this.MainMenuStrip = this.menuStrip1;
          this.Name = "FormSetHologramParam";
          this.Text = "ホログラムのパラメータ設定と光波数値合成計算";
          this.Load += new System.EventHandler(this.FormSetHologramParam_Load);
          this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSetHologramParam_FormClosed);
          this.tabSamplingSetting.ResumeLayout(false);
          this.tabPage4.ResumeLayout(false);
          this.groupSamplingP.ResumeLayout(false);
          this.groupSamplingP.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.numPy)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.numPx)).EndInit();
          this.groupSamplingN.ResumeLayout(false);
          this.groupSamplingN.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.numNy)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.numNx)).EndInit();
          this.tabPage5.ResumeLayout(false);
          this.groupSegMatrix.ResumeLayout(false);
          this.groupSegMatrix.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.numSegMy)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.numSegMx)).EndInit();
          this.groupSegSamplingP.ResumeLayout(false);
          this.groupSegSamplingP.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.numSegPy)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.numSegPx)).EndInit();
          this.groupSegSamplingN.ResumeLayout(false);
          this.groupSegSamplingN.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.numSegNy)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.numSegNx)).EndInit();
          this.groupBoxSynthesizeSetting.ResumeLayout(false);
          this.groupBoxSegSaveImage.ResumeLayout(false);
          this.groupBoxSegSaveImage.PerformLayout();
          this.groupWaveLength.ResumeLayout(false);
          this.groupWaveLength.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.numWaveLength)).EndInit();
          this.groupBoxSamplingSetting.ResumeLayout(false);
          this.groupBoxSegSaveWaveField.ResumeLayout(false);
          this.groupBoxSegSaveWaveField.PerformLayout();
          this.menuStrip1.ResumeLayout(false);
          this.menuStrip1.PerformLayout();
          this.groupLog.ResumeLayout(false);
          this.groupLog.PerformLayout();
          this.groupBoxComputingMethod.ResumeLayout(false);
          this.groupBoxComputingMethod.PerformLayout();
          this.groupBoxSaveSetting.ResumeLayout(false);
          this.groupBoxSaveSetting.PerformLayout();
          this.ResumeLayout(false);
          this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl tabSamplingSetting;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupSegSamplingP;
        private System.Windows.Forms.NumericUpDown numSegPy;
        private System.Windows.Forms.NumericUpDown numSegPx;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupSegSamplingN;
        private System.Windows.Forms.NumericUpDown numSegNy;
        private System.Windows.Forms.NumericUpDown numSegNx;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupSegMatrix;
        private System.Windows.Forms.NumericUpDown numSegMy;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown numSegMx;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.GroupBox groupLog;
        private System.Windows.Forms.TextBox textLog;
        private System.Windows.Forms.ToolTip toolTipOutputWaveField;
        private System.ComponentModel.BackgroundWorker BGWorkerCalcWF;
        private System.Windows.Forms.ProgressBar progressBarCalc;
        private System.Windows.Forms.NumericUpDown numWaveLength;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupWaveLength;
        private System.Windows.Forms.Button buttonNyWaru2;
        private System.Windows.Forms.Button buttonNxWaru2;
        private System.Windows.Forms.Button buttonNyKake2;
        private System.Windows.Forms.Button buttonNxKake2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonCalcCancel;
        private System.Windows.Forms.GroupBox groupBoxSynthesizeSetting;
        private System.Windows.Forms.GroupBox groupBoxSamplingSetting;
        private System.Windows.Forms.GroupBox groupSamplingN;
        private System.Windows.Forms.GroupBox groupSamplingP;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.NumericUpDown numNx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numNy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numPy;
        private System.Windows.Forms.NumericUpDown numPx;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonSaveHoloSetting;
        private System.Windows.Forms.Button buttonOpenHoloSetting;
        private System.Windows.Forms.Button buttonCalcHolo;
        private System.Windows.Forms.Button buttonSegNyHalf;
        private System.Windows.Forms.Button buttonSegNxHalf;
        private System.Windows.Forms.Button buttonSegNyTwice;
        private System.Windows.Forms.Button buttonSegNxTwice;
        private System.Windows.Forms.GroupBox groupBoxSegSaveWaveField;
        private System.Windows.Forms.CheckBox checkBoxSegSaveAllSceneLw;
        private System.Windows.Forms.CheckBox checkBoxSegSaveSegWf;
        private System.Windows.Forms.CheckBox checkBoxSegSaveImageAmplitude;
        private System.Windows.Forms.GroupBox groupBoxSegSaveImage;
        private System.Windows.Forms.CheckBox checkBoxSegSaveImagePhase;
        private System.Windows.Forms.CheckBox checkBoxSegSaveImageIntensity;
        private System.Windows.Forms.CheckBox checkBoxSegSaveImageImaginary;
        private System.Windows.Forms.CheckBox checkBoxSegSaveImageReal;
        private System.Windows.Forms.GroupBox groupBoxComputingMethod;
        private System.Windows.Forms.CheckBox checkBox_UseSwitchBack;
        private System.Windows.Forms.GroupBox groupBoxSaveSetting;
        private System.Windows.Forms.CheckBox checkSaveSettingXml;
        private System.Windows.Forms.CheckBox checkSaveAsWf;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textSaveFileName;
        private System.Windows.Forms.Button buttonRefSaveFolder;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textSaveFolderPath;
        private System.Windows.Forms.CheckBox checkSaveAsBmp;
        private System.Windows.Forms.CheckBox checkBoxSwitchBackUnity;
        private System.Windows.Forms.CheckBox checkBoxSegSaveImageBeforeNormalize;
    }
}
