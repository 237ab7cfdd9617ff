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
    public SettingData AppSettingData;
		public bool IsSegCalcMode;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public FormSetHologramParam()
    {
      InitializeComponent();
    }

		[return: MarshalAs(UnmanagedType.U1)]
    private bool UnCheckSave()
    {
      // Tab 0 is the unsegmented page. Only the save options that apply to the current tab are
      // counted, and any checked option means the method returns false.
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
      string caption = "";
      string title = "設定項目エラー";

      // If no output is selected, the run only measures the calculation time. It goes ahead only
      // when the user confirms with OK.
      if (UnCheckSave() == true)
      {
        if (MessageBox.Show("ファイルを出力しない設定になっています。\n" 
					+"時間の計測のみ行います。\nよろしいですか？","計算時間の計測",
					MessageBoxButtons.OKCancel)!= DialogResult.OK)
        {
          return false;
        }
      }

      if (!Directory.Exists(textSaveFolderPath.Text))
      {
        caption = caption + "・保存フォルダが存在しません。\n"
         +"　新たに作成するか別のフォルダを参照してください。\n";
        flag = false;
      }
      // Only an empty name is rejected. A name made only of spaces passes this check.
      if (string.Compare(textSaveFileName.Text, "") == 0)
      {
        caption = caption + "・ファイル名が空白です。\n" +
         "　ファイル名を入力してください。\n";
        flag = false;
      }
      // Every failed check adds a line to the caption, so all the problems are shown together in
      // one message box.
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

      // The field parameters and the held data are refreshed before validation, so they already
      // reflect the controls even when the checks below cancel the run.
      UpdateFieldParam();
      CopyHoloData();

      if (CheckRequipments() == false)
      {
        return;
      }

			// Tab 1 is the segmented page. The mode is fixed here at start, so switching tabs
			// during a run does not change it.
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
      // The form itself is passed as the argument, and the worker reads it back from e.Argument.
      // RunWorkerAsync throws if a run is still busy, so the calculate button is disabled just
      // above this call.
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
      
      Owner = (FormSetHologramParam)e.Argument;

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
        groupBoxSynthesizeSetting.Enabled = true;
        buttonCalcHolo.Enabled = true;
        // The cancel button is only switched on and off here. No Click handler is attached to it.
        buttonCalcCancel.Enabled = false;
      }
      else
      {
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
      // Turning off the cross-thread check lets this method write to the log box and progress bar
      // when it is called from the worker thread. This flag is process-wide, so it stays off for
      // every control once the first log line is written.
      System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
      textLog.Text = textLog.Text + String;
      textLog.SelectionStart = textLog.Text.Length;
      textLog.Focus();
      textLog.ScrollToCaret();

      // Each log line advances the bar by its Step of 2, so the bar reaches 100 after 50 lines at
      // the default Maximum.
      progressBarCalc.PerformStep();
    }


    /// <summary>
    /// 初期化
    /// </summary>
    private unsafe void Initialize()
    {
      //ホログラムデータクラスポインタをコピー
      HoloField = ((Form1)(Owner)).HoloField;

      // The owner must be Form1, or the cast throws. The held pointer is copied before the
      // controls are filled in from the data.
      UpdateControlls();
    }


    /// <summary>
    /// Window Load Action
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FormSetHologramParam_Load(object sender, EventArgs e)
    {
      Initialize();
    }


    /// <summary>
    /// Window Close Action
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FormSetHologramParam_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Closing the form writes the current data back through the same copy that is used before a
      // calculation.
      CopyHoloData();
    }


    /// <summary>
    /// ["ホログラミング設定を開く"]ボタンクリック
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonOpenHoloSetting_Click(object sender, EventArgs e)
    {
      OpenFileDialog OpenFileDialog1 = null;
      
      //OpenFileDialogクラスのインスタンスを作成
      OpenFileDialog1 = new OpenFileDialog();
      
      //フィルタを設定
      OpenFileDialog1.Filter = "XML形式(*.xml)|*.xml";
      
      //ダイアログを表示
      if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
      {
        return;
      }
      
      
      if (LoadXmlFile(OpenFileDialog1.FileName) == false)
      {
        MessageBox.Show("ファイルの読み込みに失敗しました"
            , "WaveFieldApp"
            , MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
      else
      {
        // The controls are refreshed only after a successful load, so a failed load leaves the
        // form as it was.
        UpdateControlls();
      }
    }


    /// <summary>
    /// ["現在の設定を保存"]ボタンクリック
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonSaveHoloSetting_Click(object sender, EventArgs e)
    {
      SaveFileDialog SaveFileDialog1 = null;

      //SaveFileDialogクラスのインスタンスを作成
      SaveFileDialog1 = new SaveFileDialog();
      
      //「ファイルの種類」に表示される選択肢を指定する
      SaveFileDialog1.Filter = "XML形式(*.xml)|*.xml";
      
      
      //ダイアログを表示する
      if (SaveFileDialog1.ShowDialog() != DialogResult.OK)
      {
        return;
      }
      
      //OKボタンがクリックされたとき
      SaveXmlFile(SaveFileDialog1.FileName);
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

      // Math.Min keeps the doubled count within the control's Maximum, since assigning a value
      // above it would throw. With the default 4096 and the maximum 1048576, eight presses stop
      // exactly at the maximum.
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

      // Halving can give a fraction, because the value is a decimal and the control shows no
      // decimal places: 4095 / 2 gives 2047.5. The result never falls below Minimum, because
      // halving a non-negative value stays non-negative.
      numNx.Value = numNx.Value / KeisuA2;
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

      numNy.Value = numNy.Value / KeisuA2;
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

      // The same clamp as for Nx, here against the segment maximum of 524288.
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

      numSegNx.Value = numSegNx.Value / KeisuA2;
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

      numSegNy.Value = numSegNy.Value / KeisuA2;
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
      switch (Index)
      {
        case 0:
          // The segment save groups and the whole-field wf/bmp options are never enabled together,
          // so the enabled set always matches the selected tab.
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
      
      if (FolderBrowserDialog1.ShowDialog() != DialogResult.OK)
      {
        return;
      }
      
      //OKボタンがクリックされたとき
      //選択されたフォルダを表示する
      textSaveFolderPath.Text = FolderBrowserDialog1.SelectedPath;

    }

  }
}
