/*
 * Edits the hologram sampling settings (wavelength, sample counts, pitch and segment grid) kept in
 * an unmanaged HologramField struct borrowed from the owning Form1, and runs the wave-field
 * synthesis on a BackgroundWorker. On load, the struct pointer is taken from the owner and its
 * values are pushed into the controls. A calculation reads the controls back into the struct,
 * converting nm to m, and mirrors the struct into Form1's Hologram object. It then validates the
 * save settings, disables the inputs and hands the form to the worker. The worker either computes
 * the whole field at once or tile by tile, writes the chosen files, and sends every log line back
 * to the form's thread. The owner must be a Form1, and Load must have run before any method that
 * dereferences HoloField.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;


namespace HFS
{
  public partial class FormSetHologramParam : Form
  {    
    //変数定義部
    public unsafe HologramFieldLib.HologramField* HoloField;
    /// <summary>
    /// May stay null: UpdateControlls skips the switch-back checkbox when it is, and the value is
    /// passed unchanged to Synthesizer.Compute in both calculation modes.
    /// </summary>
    public SettingData AppSettingData;
		/// <summary>
		/// Set from the selected sampling tab just before the worker starts; Synthesize reads it to
		/// choose between the whole-field path and the per-segment path.
		/// </summary>
		public bool IsSegCalcMode;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public FormSetHologramParam()
    {
      // Only builds the controls; HoloField stays unset until the Load event runs Initialize.
      InitializeComponent();
    }

		/// <summary>
		/// Returns true when no output box for the active tab is ticked, meaning the run will only
		/// measure time.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
    private bool UnCheckSave()
    {
      // Tab 0 (no segmentation) looks at the wf, bmp and xml boxes; tab 1 looks only at the seven
      // segment-output boxes.
      if(tabSamplingSetting.SelectedIndex == 0)
      {
        if(checkSaveAsWf.Checked
          || checkSaveAsBmp.Checked
          || checkSaveSettingXml.Checked)
        {
          return false;
        }
        else
        {
          return true;
        }
      }
      else
      {
        if (checkBoxSegSaveAllSceneLw.Checked
          || checkBoxSegSaveImageAmplitude.Checked
          || checkBoxSegSaveImageImaginary.Checked
          || checkBoxSegSaveImageIntensity.Checked
          || checkBoxSegSaveImagePhase.Checked
          || checkBoxSegSaveImageReal.Checked
          || checkBoxSegSaveSegWf.Checked)
        {
          return false;
        }
        else
        {
          return true;
        }
      }
    }


		/// <summary>
		/// ファイル入出力を行うかのチェック（いずれもチェックされていなければ計算時間のみの測定）
		/// </summary>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
    private bool CheckRequipments()
    {
      //create caption
      bool flag = true;
      // Messages for every failed check are joined here so the user sees all problems in one
      // dialog.
      string caption = "";
      string title = "設定項目エラー";

      // When nothing would be written the user must confirm; Cancel aborts before the folder and
      // name checks, while OK still requires both checks to pass.
      if (UnCheckSave() == true)
      {
        if (MessageBox.Show("ファイルを出力しない設定になっています。\n" 
					+"時間の計測のみ行います。\nよろしいですか？","計算時間の計測",
					MessageBoxButtons.OKCancel)!= DialogResult.OK)
        {
          return false;
        }
      }

      // The folder must already exist; it is not created here.
      if (!Directory.Exists(textSaveFolderPath.Text))
      {
        caption = caption + "・保存フォルダが存在しません。\n"
         +"　新たに作成するか別のフォルダを参照してください。\n";
        flag = false;
      }
      if (string.Compare(textSaveFileName.Text, "") == 0)
      {
        caption = caption + "・ファイル名が空白です。\n" +
         "　ファイル名を入力してください。\n";
        flag = false;
      }
      // Either failed check blocks the run, after one combined message box.
      if (flag == false)
      {
        MessageBox.Show(caption, title, MessageBoxButtons.OK);
        return false;
      }
      return true;
    }

    /// <summary>
    /// ["計算開始"] Button Click Action
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonCalcHolo_Click(object sender, EventArgs e)
    {
      FormSetHologramParam f;

      // The controls are written to HoloField and the Hologram before validation, so they are
      // stored even if the run is then refused.
      UpdateFieldParam();
      CopyHoloData();

      if (CheckRequipments() == false)
      {
        return;
      }

			// Tab index 1 is the segmented page; any other index runs the whole-field path.
			if (tabSamplingSetting.SelectedIndex == 1)
			{
				IsSegCalcMode = true;
			}
			else
			{
				IsSegCalcMode = false; 
			}

      //各パネルの有効無効を切り替え
      EnableControlls(false);

      //計算スレッド起動
      f = this;
      // The form itself is the worker argument and DoWork casts it back. The calculate button was
      // disabled just above, because RunWorkerAsync throws if the worker is still busy.
      BGWorkerCalcWF.RunWorkerAsync(f);
    }


    /// <summary>
    /// Worker Thread (Do Work)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BGWorkerCalcWF_DoWork(object sender, DoWorkEventArgs e)
    {
      FormSetHologramParam Owner;
      
      // The argument is always the form passed by buttonCalcHolo_Click.
      Owner = (FormSetHologramParam)e.Argument;

      // Synthesize catches exceptions inside its own try block and logs them, so control returns
      // here normally.
      Synthesize(Owner);
    }

    /// <summary>
    /// Completed Actions
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BGWorkerCalcWF_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      //計算終了時に各パネルの有効無効を切り替え
      EnableControlls(true);
    }


    /// <summary>
    /// パネルの有効無効設定
    /// </summary>
    /// <param name="TorF"></param>
    private void EnableControlls(
			[MarshalAs(UnmanagedType.U1)]bool TorF)
    {
      //Callerのパネルの有効無効を切り替え
      if (TorF == true)
      {
        // Restores the inputs once the worker has finished; RunWorkerCompleted is raised on the
        // thread that started the worker.
        groupBoxSynthesizeSetting.Enabled = true;
        buttonCalcHolo.Enabled = true;
        buttonCalcCancel.Enabled = false;
      }
      else
      {
        // While a run is active the settings group and the start button are locked, so the struct
        // values cannot change during the calculation.
        groupBoxSynthesizeSetting.Enabled = false;
        buttonCalcHolo.Enabled = false;
        buttonCalcCancel.Enabled = true;
      }
    }


    /// <summary>
    /// Log Text Output
    /// </summary>
    /// <param name="String"></param>
    private void LogText(string String)
    {
      // The worker's lines reach this method through Log, on the form's thread. This flag is
      // process-wide, so it stays off for every control once the first log line is written.
      System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
      // The whole text is reassigned on every line, so each append costs time in proportion to the
      // log length so far.
      textLog.Text = textLog.Text + String;
      // Moving the caret to the end and scrolling to it keeps the newest line visible.
      textLog.SelectionStart = textLog.Text.Length;
      textLog.Focus();
      textLog.ScrollToCaret();

      // Each log line advances the bar by Step (2 in the designer); with the default Maximum of
      // 100 the bar is full after 50 lines and then stays full.
      progressBarCalc.PerformStep();
    }


    /// <summary>
    /// 初期化
    /// </summary>
    private unsafe void Initialize()
    {
      //ホログラムデータクラスポインタをコピー
      HoloField = ((Form1)(Owner)).HoloField;

      // Precondition: Owner is a Form1, because the cast fails otherwise. Once HoloField is known,
      // UpdateControlls fills the controls and enables the open and save buttons.
      UpdateControlls();
    }


    /// <summary>
    /// Window Load Action
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FormSetHologramParam_Load(object sender, EventArgs e)
    {
      // Load runs before the form is shown, so the pointer is ready before any button can be used.
      Initialize();
    }


    /// <summary>
    /// Window Close Action
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FormSetHologramParam_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Copies only what is already in HoloField into the owner's Hologram; edits made in the
      // controls since the last UpdateFieldParam are not read back here.
      CopyHoloData();
    }


    /// <summary>
    /// ["ホログラミング設定を開く"]ボタンクリック
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonOpenHoloSetting_Click(object sender, EventArgs e)
    {
      // The dialog is disposed on both the cancel path and the success path.
      OpenFileDialog OpenFileDialog1 = null;
      
      //OpenFileDialogクラスのインスタンスを作成
      OpenFileDialog1 = new OpenFileDialog();
      
      //フィルタを設定
      OpenFileDialog1.Filter = "XML形式(*.xml)|*.xml";
      
      //ダイアログを表示
      if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
      {
        OpenFileDialog1.Dispose();
        return;
      }
      
      
      // On failure LoadXmlFile has changed nothing, so the controls keep their current values.
      if (LoadXmlFile(OpenFileDialog1.FileName) == false)
      {
        MessageBox.Show("ファイルの読み込みに失敗しました"
            , "WaveFieldApp"
            , MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
      else
      {
        // Refreshes the controls, including the selected tab, from the struct that LoadXmlFile has
        // just filled.
        UpdateControlls();
      }
      OpenFileDialog1.Dispose();
    }


    /// <summary>
    /// ["現在の設定を保存"]ボタンクリック
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonSaveHoloSetting_Click(object sender, EventArgs e)
    {
      // As with the open dialog, the save dialog is disposed whether or not the user confirms.
      SaveFileDialog SaveFileDialog1 = null;

      //SaveFileDialogクラスのインスタンスを作成
      SaveFileDialog1 = new SaveFileDialog();
      
      //「ファイルの種類」に表示される選択肢を指定する
      SaveFileDialog1.Filter = "XML形式(*.xml)|*.xml";
      
      
      //ダイアログを表示する
      if (SaveFileDialog1.ShowDialog() != DialogResult.OK)
      {
        SaveFileDialog1.Dispose();
        return;
      }
      
      //OKボタンがクリックされたとき
      SaveXmlFile(SaveFileDialog1.FileName);
      SaveFileDialog1.Dispose();
    }
    
    
    /// <summary>
    /// Nx x2
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonNxKake2_Click(object sender, EventArgs e)
    {
      int KeisuA1 = 2;
      decimal KeisuA2 = (decimal)KeisuA1;

      // Doubling is capped at Maximum because a Value above Maximum throws; with a Maximum of
      // 1048576, 600000 x2 becomes 1048576.
      numNx.Value = Math.Min(numNx.Value * KeisuA2, numNx.Maximum);
    }

    
    /// <summary>
    /// Nx /2
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonNxWaru2_Click(object sender, EventArgs e)
    {
      int KeisuA1 = 2;
      decimal KeisuA2 = (decimal)KeisuA1;

      // Math.Floor keeps the count whole: 4095 / 2 gives 2047. The result never falls below
      // Minimum, because halving a non-negative value stays non-negative.
      numNx.Value = Math.Floor(numNx.Value / KeisuA2);
    }
    /// <summary>
    /// Ny x2
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonNyKake2_Click(object sender, EventArgs e)
    {
      int KeisuA1 = 2;
      decimal KeisuA2 = (decimal)KeisuA1;

      numNy.Value = Math.Min(numNy.Value * KeisuA2, numNy.Maximum);
    }
    /// <summary>
    /// Ny /2
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonNyWaru2_Click(object sender, EventArgs e)
    {
      int KeisuA1 = 2;
      decimal KeisuA2 = (decimal)KeisuA1;

      // Same floor halving as for Nx, so odd counts round down.
      numNy.Value = Math.Floor(numNy.Value / KeisuA2);
    }
    /// <summary>
    /// SegNx x2
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonSegNxTwice_Click(object sender, EventArgs e)
    {
      int KeisuA1 = 2;
      decimal KeisuA2 = (decimal)KeisuA1;

      // The segmented counts have a lower cap of 524288, so 300000 x2 becomes 524288.
      numSegNx.Value = Math.Min(numSegNx.Value * KeisuA2, numSegNx.Maximum);
    }
    /// <summary>
    /// SegNx /2
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonSegNxHalf_Click(object sender, EventArgs e)
    {
      int KeisuA1 = 2;
      decimal KeisuA2 = (decimal)KeisuA1;

      // Halving never drops below the control's Minimum of 0.
      numSegNx.Value = Math.Floor(numSegNx.Value / KeisuA2);
    }
    /// <summary>
    /// SegNy x2
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonSegNyTwice_Click(object sender, EventArgs e)
    {
      int KeisuA1 = 2;
      decimal KeisuA2 = (decimal)KeisuA1;

      numSegNy.Value = Math.Min(numSegNy.Value * KeisuA2, numSegNy.Maximum);
    }
    /// <summary>
    /// SegNy /2
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonSegNyHalf_Click(object sender, EventArgs e)
    {
      int KeisuA1 = 2;
      decimal KeisuA2 = (decimal)KeisuA1;

      numSegNy.Value = Math.Floor(numSegNy.Value / KeisuA2);
    }


    /// <summary>
    /// Sampling Tab Changed Actions
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tabSamplingSetting_SelectedIndexChanged(object sender, 
      EventArgs e)
    {
      int Index;
      Index = tabSamplingSetting.SelectedIndex;
      // The output boxes each tab cannot use are greyed out; the designer starts with the segment
      // groups disabled to match tab 0. Setting SelectedIndex in code raises this handler too, but
      // only when the index actually changes.
      switch (Index)
      {
        case 0:
          groupBoxSegSaveWaveField.Enabled = false;
          groupBoxSegSaveImage.Enabled = false;
          checkSaveAsWf.Enabled = true;
          checkSaveAsBmp.Enabled = true;
          break;

        case 1:
          groupBoxSegSaveWaveField.Enabled = true;
          groupBoxSegSaveImage.Enabled = true;
          checkSaveAsWf.Enabled = false;
          checkSaveAsBmp.Enabled = false;
          break;
        default:
          break;
      }
    }
    /// <summary>
    /// ["参照..."]ボタンクリック
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonRefSaveFolder_Click(object sender, EventArgs e)
    {
      FolderBrowserDialog FolderBrowserDialog1 = null;

      //FolderBrowserDialogクラスのインスタンスを作成
      FolderBrowserDialog1 = new FolderBrowserDialog();
      //ダイアログの説明文を指定する
      FolderBrowserDialog1.Description =
          "保存先フォルダを選択してください。\n" 
          +"Select the folder to save.";
      
      // On cancel the previous folder path is left as it was.
      if (FolderBrowserDialog1.ShowDialog() != DialogResult.OK)
      {
        FolderBrowserDialog1.Dispose();
        return;
      }
      
      //OKボタンがクリックされたとき
      //選択されたフォルダを表示する
      textSaveFolderPath.Text = FolderBrowserDialog1.SelectedPath;
      // The path box is read-only, so this dialog is the only way the folder is changed.
      FolderBrowserDialog1.Dispose();

    }


    /// <summary>
    /// コントロールの値をHoloFieldに書き込む（nmはmに換算）
    /// </summary>
    private unsafe void UpdateFieldParam()
    {
      // Converts nm to m: 632.8 nm becomes 6.328e-7 m.
      HoloField->wavelength = (double)numWaveLength.Value * 1e-9;
      if (tabSamplingSetting.SelectedIndex == 0)
      {
        // On the unsegmented tab mx and my are left unchanged in the struct; only seg is cleared.
        HoloField->seg = 0;
        // Counts are forced to at least 1, so a 0 typed in the control becomes 1.
        HoloField->nx = Math.Max(1, (int)Math.Round(numNx.Value));
        HoloField->ny = Math.Max(1, (int)Math.Round(numNy.Value));
        HoloField->px = (double)numPx.Value * 1e-9;
        HoloField->py = (double)numPy.Value * 1e-9;
      }
      else
      {
        HoloField->seg = 1;
        HoloField->nx = Math.Max(1, (int)Math.Round(numSegNx.Value));
        HoloField->ny = Math.Max(1, (int)Math.Round(numSegNy.Value));
        HoloField->px = (double)numSegPx.Value * 1e-9;
        HoloField->py = (double)numSegPy.Value * 1e-9;
        // No clamp is needed here because both segment-count controls have a Minimum of 1.
        HoloField->mx = (int)numSegMx.Value;
        HoloField->my = (int)numSegMy.Value;
      }
    }


    /// <summary>
    /// HoloFieldの値をForm1のHologramにコピーする（参照光はそのまま）
    /// </summary>
    private unsafe void CopyHoloData()
    {
      // Writes into the owner's Hologram instance; only the reference wave's wavelength is
      // touched, and its other properties are left as they are.
      Hologram Holo = ((Form1)Owner).HologramData;
      Holo.Nx = HoloField->nx;
      Holo.Ny = HoloField->ny;
      Holo.Px = HoloField->px;
      Holo.Py = HoloField->py;
      // The struct stores the segmentation flag as an int; any non-zero value counts as segmented.
      Holo.Seg = HoloField->seg != 0;
      Holo.Mx = HoloField->mx;
      Holo.My = HoloField->my;
      Holo.refwave.WaveLength = HoloField->wavelength;
    }


    /// <summary>
    /// HoloFieldの値をコントロールに表示する
    /// </summary>
    private unsafe void UpdateControlls()
    {
      // Both tab pages receive the same nx, ny, px and py, so switching tabs shows the stored
      // values on either page.
      SetClamped(numWaveLength, HoloField->wavelength * 1e9);
      SetClamped(numNx, HoloField->nx);
      SetClamped(numNy, HoloField->ny);
      SetClamped(numPx, HoloField->px * 1e9);
      SetClamped(numPy, HoloField->py * 1e9);
      SetClamped(numSegNx, HoloField->nx);
      SetClamped(numSegNy, HoloField->ny);
      SetClamped(numSegPx, HoloField->px * 1e9);
      SetClamped(numSegPy, HoloField->py * 1e9);
      SetClamped(numSegMx, HoloField->mx);
      SetClamped(numSegMy, HoloField->my);
      // Selecting the tab raises SelectedIndexChanged, which updates the enabled state of the
      // output boxes.
      tabSamplingSetting.SelectedIndex = HoloField->seg != 0 ? 1 : 0;
      if (AppSettingData != null)
      {
        checkBox_UseSwitchBack.Checked = AppSettingData.UseSwitchBack;
      }
      // These buttons start disabled in the designer and are enabled only here, after HoloField
      // has been obtained.
      buttonOpenHoloSetting.Enabled = true;
      buttonSaveHoloSetting.Enabled = true;
    }


    private void SetClamped(NumericUpDown Control, double Value)
    {
      // The double is converted to decimal before clamping; a value the decimal type cannot hold
      // throws at this conversion.
      decimal x = (decimal)Value;
      // Clamps to the control's range instead of throwing: a px of 2e-6 m is 2000 nm, so numSegPx
      // (Maximum 1000) shows 1000.
      Control.Value = Math.Max(Control.Minimum, Math.Min(Control.Maximum, x));
    }


    /// <summary>
    /// ホログラム設定ファイルを読み込む（失敗したらfalse）
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    private unsafe bool LoadXmlFile(string FileName)
    {
      System.Xml.XmlDocument Doc = null;
      Hologram Holo = null;
      Hologram Main = ((Form1)Owner).HologramData;
      try
      {
        // The file is parsed into a temporary Hologram first, so a failed Load or SetXmlDocument
        // returns false before the owner or the struct is changed.
        Doc = new System.Xml.XmlDocument();
        Doc.Load(FileName);
        Holo = new Hologram();
        Holo.SetXmlDocument(Doc);
      }
      catch (Exception)
      {
        return false;
      }
      Main.Nx = Holo.Nx;
      Main.Ny = Holo.Ny;
      Main.Px = Holo.Px;
      Main.Py = Holo.Py;
      Main.Seg = Holo.Seg;
      Main.Mx = Holo.Mx;
      Main.My = Holo.My;
      // Unlike CopyHoloData, a load replaces the whole reference wave: type, wavelength, angles
      // and position.
      Main.SetRefWave(Holo.refwave.Type, Holo.refwave.WaveLength, Holo.refwave.DegX, Holo.refwave.DegY,
        Holo.refwave.PositionX, Holo.refwave.PositionY, Holo.refwave.PositionZ);
      HoloField->nx = Holo.Nx;
      HoloField->ny = Holo.Ny;
      HoloField->px = Holo.Px;
      HoloField->py = Holo.Py;
      HoloField->seg = Holo.Seg ? 1 : 0;
      // The struct gets a segment count of at least 1, while the owner's Hologram keeps the raw
      // value from the file.
      HoloField->mx = Math.Max(1, Holo.Mx);
      HoloField->my = Math.Max(1, Holo.My);
      HoloField->wavelength = Holo.refwave.WaveLength;
      return true;
    }


    /// <summary>
    /// 現在の設定をホログラム設定ファイルに保存する
    /// </summary>
    private void SaveXmlFile(string FileName)
    {
      // Reads the on-screen values into the struct and the Hologram first, so the saved file
      // matches what is displayed.
      UpdateFieldParam();
      CopyHoloData();
      try
      {
        ((Form1)Owner).HologramData.GetXmlDocument().Save(FileName);
      }
      catch (Exception ex)
      {
        MessageBox.Show("ファイルの保存に失敗しました\n" + ex.Message
            , "WaveFieldApp"
            , MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
    }


    /// <summary>
    /// The worker's log lines go through the form's own thread: under Mono's X11 driver a write
    /// to the log box from the worker thread can deadlock with the message loop.
    /// </summary>
    private void Log(string String)
    {
      // Invoke blocks the worker until LogText has finished on the form's thread.
      if (InvokeRequired) Invoke(new Action<string>(LogText), String); else LogText(String);
    }


    private void ResetProgress()
    {
      // Runs on the form's thread through Invoke when called from the worker.
      progressBarCalc.Value = 0;
    }


    /// <summary>
    /// 光波数値合成計算（ワーカースレッド）
    /// </summary>
    private unsafe void Synthesize(FormSetHologramParam f)
    {
      // The stopwatch covers the whole run, including file writes, and its time is logged even
      // after an error.
      System.Diagnostics.Stopwatch Watch = System.Diagnostics.Stopwatch.StartNew();
      if (InvokeRequired) Invoke(new Action(ResetProgress)); else ResetProgress();
      Log("計算開始\r\n");
      try
      {
        // All settings are read from the form once, at the start of the run, while the inputs are
        // locked.
        Form1 Main = (Form1)f.Owner;
        string Folder = f.textSaveFolderPath.Text;
        string Name = f.textSaveFileName.Text;
        string BaseName = Path.Combine(Folder, Name);
        // Records whether any tab-specific output box was ticked; used at the end to report that
        // nothing was written.
        bool Write = f.UnCheckSave() == false;
        HologramFieldLib.HologramField* HF = f.HoloField;
        System.Collections.Generic.List<int> Order = new System.Collections.Generic.List<int>();
        HologramFieldLib.Grid Whole = new HologramFieldLib.Grid();
        // The base grid covers the full field; segment grids are derived from it in
        // SynthesizeSegments.
        Whole.Nx = Whole.WholeNx = HF->nx;
        Whole.Ny = Whole.WholeNy = HF->ny;
        Whole.Px = HF->px;
        Whole.Py = HF->py;
        //Z位置でソート
        foreach (ObjectData Data in Main.ObjectList.GetZSortedList())
        {
          // Order holds indexes into ObjectList.Objects, arranged in the Z-sorted order returned
          // by GetZSortedList.
          Order.Add(Main.ObjectList.Objects.IndexOf(Data));
        }
        Log(string.Format("波長 {0} nm, サンプリング数 {1} x {2}, サンプリング間隔 {3} x {4} nm, 構成要素数 {5}\r\n",
          HF->wavelength * 1e9, HF->nx, HF->ny, HF->px * 1e9, HF->py * 1e9, Order.Count));
        if (f.IsSegCalcMode == false)
        {
          bool SwitchBack = f.checkBox_UseSwitchBack.Checked;
          Log(SwitchBack ? "スイッチバック法を使用します\r\n" : "各構成要素の光波を加算します\r\n");
          // Log is passed as the progress callback, so lines from Compute reach the log box
          // through the same route.
          System.Numerics.Complex[] Field = HologramFieldLib.Synthesizer.Compute(HF, Order, Whole, SwitchBack, f.AppSettingData, f.Log);
          if (f.checkSaveAsWf.Checked)
          {
            HologramFieldLib.SceneUtil.WriteWaveField(BaseName + ".wf", Field, HF->nx, HF->ny, HF->px, HF->py, HF->wavelength);
            Log("保存しました: " + BaseName + ".wf\r\n");
          }
          if (f.checkSaveAsBmp.Checked)
          {
            // The complex field is first turned into fringe values using the reference wave, then
            // normalised to 8-bit grey levels.
            byte[] Gray = HologramFieldLib.Synthesizer.Normalize(HologramFieldLib.Synthesizer.Fringe(Field, Whole, HF->wavelength, Main.HologramData.refwave));
            HologramFieldLib.SceneUtil.WriteBitmap(BaseName + ".bmp", Gray, HF->nx, HF->ny);
            Log("保存しました: " + BaseName + ".bmp\r\n");
          }
        }
        else
        {
          // The segmented path writes its own outputs; only the XML step below is shared by both
          // modes.
          SynthesizeSegments(f, Main, HF, Order, Whole, BaseName, Folder);
        }
        // Saves the object list (the scene), not the hologram settings, in either mode.
        if (f.checkSaveSettingXml.Checked)
        {
          Main.ObjectList.GetXmlDocument().Save(BaseName + ".xml");
          Log("保存しました: " + BaseName + ".xml\r\n");
        }
        // The XML box is checked separately because the segmented mode does not include it in
        // UnCheckSave.
        if (Write == false && f.checkSaveSettingXml.Checked == false)
        {
          Log("ファイルは出力しませんでした\r\n");
        }
      }
      catch (Exception ex)
      {
        // Any failure ends the run at this point; files written before it stay on disk.
        Log("エラー: " + ex.Message + "\r\n");
      }
      Log(string.Format("計算時間 {0:F3} 秒\r\n", Watch.Elapsed.TotalSeconds));
    }


    /// <summary>
    /// セグメント分割計算：セグメントを1つずつ計算し、全体を組み立てて保存する
    /// </summary>
    private unsafe void SynthesizeSegments(FormSetHologramParam f, Form1 Main, HologramFieldLib.HologramField* HF,
      System.Collections.Generic.List<int> Order, HologramFieldLib.Grid Whole, string BaseName, string Folder)
    {
      // Holds the assembled full field, row-major with a row length of nx, which the whole-field
      // outputs below are built from.
      System.Numerics.Complex[] All = new System.Numerics.Complex[HF->nx * HF->ny];
      // Suffix and Images are parallel arrays: the index t selects both the file suffix and the
      // checkbox, and in the loop below it also selects the quantity.
      string[] Suffix = { "_AMPL", "_PHAS", "_REAL", "_IMAG", "_INTE" };
      CheckBox[] Images = { f.checkBoxSegSaveImageAmplitude, f.checkBoxSegSaveImagePhase, f.checkBoxSegSaveImageReal,
        f.checkBoxSegSaveImageImaginary, f.checkBoxSegSaveImageIntensity };
      // When ticked, each image is normalised as a whole; otherwise every segment is normalised
      // separately by NormalizeSegments.
      bool Whole255 = f.checkBoxSegSaveImageBeforeNormalize.Checked;
      // Segments are always computed with switch-back off (false is passed below); this line only
      // reports that choice.
      if (f.checkBox_UseSwitchBack.Checked)
      {
        Log("セグメント分割計算ではスイッチバック法は使用しません\r\n");
      }
      for (int iy = 0; iy < HF->my; iy++)
      {
        for (int ix = 0; ix < HF->mx; ix++)
        {
          HologramFieldLib.Grid Seg = Whole;
          // Integer division makes the tiles cover the field exactly with no gaps: for nx=4096 and
          // mx=3 the columns run 0..1365, 1365..2730 and 2730..4096, giving widths of 1365, 1365
          // and 1366.
          Seg.I0 = ix * HF->nx / HF->mx;
          Seg.J0 = iy * HF->ny / HF->my;
          Seg.Nx = (ix + 1) * HF->nx / HF->mx - Seg.I0;
          Seg.Ny = (iy + 1) * HF->ny / HF->my - Seg.J0;
          // No log callback is passed, so only the per-segment line below is logged.
          System.Numerics.Complex[] Field = HologramFieldLib.Synthesizer.Compute(HF, Order, Seg, false, f.AppSettingData, null);
          for (int j = 0; j < Seg.Ny; j++)
          {
            // Row j of the segment goes to row J0+j of the full field, starting at column I0.
            Array.Copy(Field, j * Seg.Nx, All, (Seg.J0 + j) * HF->nx + Seg.I0, Seg.Nx);
          }
          Log(string.Format("セグメント ({0}, {1}) を計算しました\r\n", ix, iy));
          if (f.checkBoxSegSaveSegWf.Checked)
          {
            // Each segment file is named BaseName_ix_iy.wf, for example name_1_0.wf.
            string SegName = string.Format("{0}_{1}_{2}.wf", BaseName, ix, iy);
            HologramFieldLib.SceneUtil.WriteWaveField(SegName, Field, Seg.Nx, Seg.Ny, HF->px, HF->py, HF->wavelength);
            Log("保存しました: " + SegName + "\r\n");
          }
        }
      }
      if (f.checkBoxSegSaveAllSceneLw.Checked)
      {
        // Written into the folder under a fixed file name, so the name from the file-name box is
        // not used for this file.
        HologramFieldLib.SceneUtil.WriteWaveField(Path.Combine(Folder, "AllScene.lw"), All, HF->nx, HF->ny, HF->px, HF->py, HF->wavelength);
        Log("保存しました: " + Path.Combine(Folder, "AllScene.lw") + "\r\n");
      }
      for (int t = 0; t < Suffix.Length; t++)
      {
        if (Images[t].Checked == false) continue;
        double[] Values = new double[All.Length];
        for (int n = 0; n < All.Length; n++)
        {
          System.Numerics.Complex c = All[n];
          // t selects the quantity: 0 amplitude, 1 phase, 2 real part, 3 imaginary part, 4
          // intensity as the squared magnitude.
          Values[n] = t == 0 ? c.Magnitude : t == 1 ? c.Phase : t == 2 ? c.Real : t == 3 ? c.Imaginary : c.Magnitude * c.Magnitude;
        }
        // Both branches return one byte per sample in the same row-major layout as the field.
        byte[] Gray = Whole255 ? HologramFieldLib.Synthesizer.Normalize(Values) : NormalizeSegments(Values, HF);
        HologramFieldLib.SceneUtil.WriteBitmap(BaseName + Suffix[t] + ".bmp", Gray, HF->nx, HF->ny);
        Log("保存しました: " + BaseName + Suffix[t] + ".bmp\r\n");
      }
    }


    /// <summary>
    /// 各セグメントをそれぞれ正規化する
    /// </summary>
    private unsafe byte[] NormalizeSegments(double[] Values, HologramFieldLib.HologramField* HF)
    {
      byte[] Gray = new byte[Values.Length];
      for (int iy = 0; iy < HF->my; iy++)
      {
        for (int ix = 0; ix < HF->mx; ix++)
        {
          // Uses the same integer-division boundaries as SynthesizeSegments, so each normalised
          // tile matches exactly one computed segment.
          int I0 = ix * HF->nx / HF->mx, I1 = (ix + 1) * HF->nx / HF->mx;
          int J0 = iy * HF->ny / HF->my, J1 = (iy + 1) * HF->ny / HF->my;
          double[] Part = new double[(I1 - I0) * (J1 - J0)];
          for (int j = J0; j < J1; j++)
          {
            // Gathers one row of the tile into Part, which has a row length of I1-I0.
            Array.Copy(Values, j * HF->nx + I0, Part, (j - J0) * (I1 - I0), I1 - I0);
          }
          // Each tile gets its own range, so grey levels are not comparable between tiles.
          byte[] PartGray = HologramFieldLib.Synthesizer.Normalize(Part);
          for (int j = J0; j < J1; j++)
          {
            // Scatters the grey rows back to their places in the full image.
            Array.Copy(PartGray, (j - J0) * (I1 - I0), Gray, j * HF->nx + I0, I1 - I0);
          }
        }
      }
      return Gray;
    }

  }
}
