/*
 * A modal dialog that edits alarm settings for pH and 濁度 and the lamp and sound output, kept as
 * XML in a folder built from ConfigClass.SaveFolder and ConfigClass.GenbaName. On Shown it sets
 * default inputs, lists the serial ports and then loads the file over them. OK validates, writes
 * both tables back and stores the sound choice in ConfigClass; Cancel closes without saving. pH
 * limits go to the file as integer tenths. The test button sends a one-byte colour mask over a
 * serial port and, once the user dismisses the message, sends 0 and closes the port.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Online_RenveLin.SubClass;

namespace Online_RenveLin
{
	/// <summary>
	/// 警報設定画面
	/// </summary>
	public class AlarmForm : Form
	{
		/// <summary>
		/// Parsed pH limits in pH units. AlarmValid fills them and AlarmPHSave reads them, so
		/// validation must run before a save; -1 marks input that DecimalValid rejected.
		/// </summary>
		private decimal _phmax;
		private decimal _phmin;
		private System.ComponentModel.IContainer components;
		private TabControl tabControl;
		private TabPage tabPage1;
		private Button button_Ok;
		private Button button_Cancel;
		private DataSet.AlarmDataSet dataset_Alarm;
		private Label label_TitleKiseiPH;
		private TextBox textBox_KiseiMaxPH;
		private Label label_SubTitleKiseiMaxPH;
		private Label label_SubTitleKiseiMinPH;
		private TextBox textBox_KiseiMinPH;
		private GroupBox groupBox_SettingPH;
		private CheckBox checkBox_AlarmFlagPH;
		private GroupBox groupBox_SettingDK;
		private CheckBox checkBox_AlarmFlagDK;
		private Label label_SubTitleKiseiDK;
		private TextBox textBox_KiseiDK;
		private Label label_TitleKiseiDK;
		private ToolTip toolTip;
		private Label label_TitleKiseiIroPH;
		private ComboBox comboBox_IroPH;
		private ComboBox comboBox_IroDK;
		private Label label_TitleKiseiIroDK;
		private TabPage tabPage2;
		private Label label_PatliteComment;
		private Label label_PatlitePortNum;
		private ComboBox comboBox_PatlitePortNum;
		private Label label_PatliteTime;
		private TextBox textBox_PatliteTime;
		private Label label_PatliteSec;
		private Button button_PatliteTest;
		private Label label_KiseiComment2;
		/// <summary>
		/// Used only by the lamp test. It is opened in PatTestSend and closed either there on
		/// failure or in btnPatTest_Click; its baud rate is set in InitializeComponent.
		/// </summary>
		private System.IO.Ports.SerialPort serialPort;
		private GroupBox groupBox_PatliteTest;
		private CheckBox checkBox_PatliteR;
		private CheckBox checkBox_PatliteGB;
		private CheckBox checkBox_PatliteY;
		private OpenFileDialog openFileDialog;
		private Label label_PatliteSound;
		private TextBox textBox_PatliteWave;
		private Button button_PatliteWave;
		private CheckBox checkBox_PatliteWaveKitei;
        private CheckBox checkBox_KiseiPriority;

		/// <summary>
		/// 表示灯へ点灯コマンドを送信する
		/// </summary>
		/// <returns>成功した場合はtrue</returns>
		private bool PatTestSend()
		{
			string sPortNum;
			byte bData;

			//ポート番号を取得
			sPortNum = comboBox_PatlitePortNum.SelectedItem.ToString();
			// GetPortList puts "接続なし" first to mean no lamp is attached, so no port is opened and
			// the test counts as failed.
			if (sPortNum != "接続なし")
			{
				//点灯する色のビットを設定
				try
				{
					// The colour mask is built by addition from the checked boxes: red adds 1,
					// yellow 2 and 緑／青 12. All three checked gives 1 + 2 + 12 = 15, and none
					// checked sends 0, the same byte the caller uses to switch off.
					bData = (byte)0;
					if (checkBox_PatliteR.Checked)
					{
						bData += (byte)1;
					}
					if (checkBox_PatliteY.Checked)
					{
						bData += (byte)2;
					}
					if (checkBox_PatliteGB.Checked)
					{
						bData += (byte)12;
					}

					//ポートを開く
					serialPort.PortName = sPortNum;
					// Open throws when the port is absent or busy, and the catch closes the port and
					// turns that into a false return. On success the port stays open, and the caller
					// must switch the lamps off and close it.
					serialPort.Open();
					//送信
					serialPort.Write(new byte[] { bData }, 0, 1);
				}
				catch
				{
					// Closing here also covers a Write that fails after a successful Open, so a
					// failed test never leaves the port held.
					serialPort.Close();
					return false;
				}
				return true;
			}
			return false;
		}

		#region Private method
		/// <summary>
		/// 入力項目を初期化する
		/// </summary>
		private void AllClear()
		{
			// These defaults are applied before AlarmLoad. When no settings file exists they
			// remain, leaving pH on the first colour and 濁度 on the second.
			checkBox_KiseiPriority.Checked = false;
            comboBox_IroPH.SelectedIndex = 0;
			comboBox_IroDK.SelectedIndex = 1;
			textBox_KiseiMaxPH.Text = "";
			textBox_KiseiMinPH.Text = "";
			textBox_KiseiDK.Text = "";

		}

		/// <summary>
		/// ポート番号の一覧を取得する
		/// </summary>
		private void GetPortList()
		{
			// The combo is filled by appending without clearing, so this relies on running once
			// per form. "接続なし" is always index 0, which AlarmLoad and PatTestSend treat as no
			// connection.
			string[] portlist = System.IO.Ports.SerialPort.GetPortNames();
			//未接続の選択肢
			comboBox_PatlitePortNum.Items.Add("接続なし");

			//取得したポートを追加
			foreach (string item in portlist) 
			{
				comboBox_PatlitePortNum.Items.Add(item);
			}
			comboBox_PatlitePortNum.SelectedIndex =0;
		}

		/// <summary>
		/// 警報設定を読み込む
		/// </summary>
		private void AlarmLoad()
		{
			string sGenbaFolder, sAlarmFile;

			//古い設定ファイルの削除
			AssistClass.OldSettingDel(
				Path.Combine( ConfigClass.SaveFolder, ConfigClass.GenbaName )
				,"AlarmSetting*.xml"
				,ConfigClass.AlarmFile );

			//設定ファイルのパスを取得
			sGenbaFolder	= Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName);
			sAlarmFile		= Path.Combine(sGenbaFolder, ConfigClass.AlarmFile);

			// With no file nothing is read, and the AllClear defaults and the designer's lamp time
			// stay as they are.
			if (File.Exists(sAlarmFile))
			{
				//設定ファイルを読み込む
				dataset_Alarm.ReadXml(sAlarmFile);

				//規制値の読込
				bool bKiseiPriorityPH = true;
				// Both flags start true, so if the table lacks one row the other decides alone.
				// The shared checkbox is ticked only when every row present has KiseiFlag set.
				bool bKiseiPriorityDK = true;
				foreach (DataSet.AlarmDataSet.TALARMRow dr in dataset_Alarm.TALARM.Rows)
				{
					if (dr.Taisyou == "pH")
					{
						// FindStringExact returns -1 for a colour name not in the list, which
						// leaves that combo with no selection.
						checkBox_AlarmFlagPH.Checked = dr.AlarmFlag;
						//点灯色
						if (dr.IroName == null)		comboBox_IroPH.SelectedIndex = 0;
						else						comboBox_IroPH.SelectedIndex = comboBox_IroPH.FindStringExact(dr.IroName);
						//規制値
						textBox_KiseiMinPH.Text		= ( (decimal)dr.MinData / 10.0M ).ToString();
						// pH limits are stored as integer tenths, so a stored 75 shows as 7.5 and
						// 140 as 14.0.
						textBox_KiseiMaxPH.Text		= ( (decimal)dr.MaxData / 10.0M ).ToString();

						//機材設定値の優先
						bKiseiPriorityPH = dr.KiseiFlag;
					}
					else if (dr.Taisyou == "濁度")
					{
						// 濁度 keeps one whole-number threshold in MaxData, which is shown without
						// scaling.
						checkBox_AlarmFlagDK.Checked = dr.AlarmFlag;
						//点灯色
						if (dr.IroName == null)		comboBox_IroDK.SelectedIndex = 0;
						else						comboBox_IroDK.SelectedIndex = comboBox_IroDK.FindStringExact(dr.IroName);
						//規制値
						textBox_KiseiDK.Text		= dr.MaxData.ToString();

						//機材設定値の優先
						bKiseiPriorityDK = dr.KiseiFlag;
					}

				}
				if (bKiseiPriorityPH == true && bKiseiPriorityDK == true) checkBox_KiseiPriority.Checked = true;

				//表示灯設定の読込
				if (dataset_Alarm.TPATLITE.Rows.Count > 0)
				{
					DataSet.AlarmDataSet.TPATLITERow dr = (DataSet.AlarmDataSet.TPATLITERow)dataset_Alarm.TPATLITE.Rows[0];
					// This selects the saved port by exact text and depends on GetPortList having
					// filled the list first. A port that is no longer present gives -1, which the
					// check below turns back into "接続なし".
					comboBox_PatlitePortNum.SelectedIndex = comboBox_PatlitePortNum.FindStringExact(dr.PortNum);
					textBox_PatliteTime.Text = dr.PatTime.ToString();

					//一覧にないポートの場合
					if (comboBox_PatlitePortNum.SelectedIndex == -1)
						comboBox_PatlitePortNum.SelectedIndex = 0;

				}
			}
		}

		/// <summary>
		/// pH規制値の入力を数値に変換する
		/// </summary>
		/// <param name="text">入力文字列</param>
		/// <returns>範囲外の場合は-1</returns>
		private decimal DecimalValid(string text)
		{

			// At most one digit is allowed after the point. For "7.25" the point is at 1 and 1 <=
			// 4 - 1 - 2, so it is rejected; for "7.5" the test 1 <= 0 fails and the text passes
			// on.
			int iTenPoint = text.IndexOf('.');
			int iLength = text.Length;
			
			//小数点以下の桁数チェック
			if ( iTenPoint > (0) && iTenPoint <= iLength-1-2)
				return -1M;

			// The text is normalised before parsing: "7" becomes "7.0", ".5" becomes "0.5" and an
			// empty box becomes ".0".
			string sPH;
			//小数点なし
			if ( iTenPoint == -1 )
				sPH = text + ".0";
			//先頭が小数点
			else if (iTenPoint == 0)
				sPH = "0" + text;
			//末尾が小数点
			else if (iTenPoint == iLength)
				sPH = text + "0";
			else
				sPH = text;
			
			decimal phValue = decimal.Parse(sPH);

			// The range is inclusive, so 14.0 is accepted. Anything outside 0.0 to 14.0 comes back
			// as -1, the sentinel that AlarmValid checks.
			if (0.0M <= phValue && phValue <= 14.0M)
				return phValue;

			//範囲外
			return -1M;
		}

		/// <summary>
		/// 警報設定の入力チェック
		/// </summary>
		/// <returns>正しい場合はtrue</returns>
		private bool AlarmValid()
		{
			//pHの規制値
			if ( this.checkBox_AlarmFlagPH.Checked && ( textBox_KiseiMaxPH.Text == "" && textBox_KiseiMinPH.Text == "" ) )
			{
                MessageBox.Show("pH設定が有効の場合は、規制値を必ず１つは設定してください。", "警報設定の確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			    return false;
			}
			//濁度の規制値
			if ( this.checkBox_AlarmFlagDK.Checked && ( textBox_KiseiDK.Text == "" ) )
			{
                MessageBox.Show("濁度設定が有効の場合は、規制値を設定してください。", "警報設定の確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			    return false;
			}
			//pHの規制値を変換
			_phmax = DecimalValid(textBox_KiseiMaxPH.Text);
			_phmin = DecimalValid(textBox_KiseiMinPH.Text);


			//範囲チェック
			if (_phmax == -1M)
			{
				MessageBox.Show("pH規制上限値は0.0～14.0（小数点以下1桁）の範囲で設定してください。",
					"警報設定の確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			if (_phmin == -1M)
			{
				MessageBox.Show("pH規制下限値は0.0～14.0（小数点以下1桁）の範囲で設定してください。",
					"警報設定の確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			//表示灯の点灯時間
			int iPatTime;
			// This check is what lets AlarmSave call int.Parse on the same text without a failure
			// path.
			if (!int.TryParse(textBox_PatliteTime.Text, out iPatTime))
			{
				MessageBox.Show("表示灯の点灯時間は数値で設定してください。",
					"警報設定の確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}

			return true;
		}

		/// <summary>
		/// pHの設定行を作成する
		/// </summary>
		/// <returns>設定行</returns>
		private DataSet.AlarmDataSet.TALARMRow AlarmPHSave()
		{
			// Builds the pH row from the values AlarmValid left in _phmax and _phmin, scaling by
			// 10 and truncating, so 7.5 is saved as 75. The row is created here but only added to
			// the table by AlarmSave.
			DataSet.AlarmDataSet.TALARMRow dr;

			//新しい行
			dr = dataset_Alarm.TALARM.NewTALARMRow();

			//有効フラグ
			dr.AlarmFlag = checkBox_AlarmFlagPH.Checked;
			//対象
			dr.Taisyou = "pH";
			//下限値
			dr.MinData = (int)( 10.0M * _phmin );
			//上限値
			dr.MaxData = (int)( 10.0M * _phmax );
			//点灯色
			dr.IroName = comboBox_IroPH.SelectedItem.ToString();
			//機材設定値の優先
			dr.KiseiFlag = checkBox_KiseiPriority.Checked;

			return dr;
		}

		/// <summary>
		/// 濁度の設定行を作成する
		/// </summary>
		/// <returns>設定行</returns>
		private DataSet.AlarmDataSet.TALARMRow AlarmDKSave()
		{
			DataSet.AlarmDataSet.TALARMRow dr;

			//新しい行
			dr = dataset_Alarm.TALARM.NewTALARMRow();

			//有効フラグ
			dr.AlarmFlag = checkBox_AlarmFlagDK.Checked;
			//対象
			dr.Taisyou = "濁度";
			//規制値は下限・上限とも同じ値
			int iKiseiDK;
			// The single 濁度 threshold goes into both MinData and MaxData. Text that fails to
			// parse, including an empty box, gives 0, because the TryParse output is used whatever
			// its result.
			int.TryParse(textBox_KiseiDK.Text, out iKiseiDK);
			dr.MinData = iKiseiDK;
			dr.MaxData     = iKiseiDK;
			//点灯色
			dr.IroName = comboBox_IroDK.SelectedItem.ToString();
			//機材設定値の優先
			dr.KiseiFlag = checkBox_KiseiPriority.Checked;
			return dr;
		}

		/// <summary>
		/// 警報設定を保存する
		/// </summary>
		private void AlarmSave()
		{
			//データをクリア
			dataset_Alarm.Clear();
			dataset_Alarm.TALARM.NewTALARMRow();

			//pHデータ
			dataset_Alarm.TALARM.Rows.Add(this.AlarmPHSave());
			//濁度データ
			dataset_Alarm.TALARM.Rows.Add(this.AlarmDKSave());
			//表示灯データ
			DataSet.AlarmDataSet.TPATLITERow dr = dataset_Alarm.TPATLITE.NewTPATLITERow();
			// With nothing selected the port is saved as "接続なし", the same text that AlarmLoad and
			// PatTestSend read as no connection.
			if (comboBox_PatlitePortNum.SelectedIndex > -1)
			{
				dr.PortNum = comboBox_PatlitePortNum.SelectedItem.ToString();
			}
			else
			{
				dr.PortNum = "接続なし";
			}
			dr.PatTime = int.Parse(textBox_PatliteTime.Text);
			dataset_Alarm.TPATLITE.Rows.Add(dr);
			//設定ファイルのパスを取得
			string sGenbaFolder;
			string sAlarmFile;

			// This is the same path AlarmLoad reads, so the file written here is the one loaded
			// next time. After the Clear above it holds only the two TALARM rows and the one
			// TPATLITE row.
			sGenbaFolder	= Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName);
			sAlarmFile		= Path.Combine(sGenbaFolder, ConfigClass.AlarmFile);

			//保存
			dataset_Alarm.WriteXml(sAlarmFile);

		}

		#endregion

		#region Event method
		/// <summary>
		/// 画面表示時の初期化
		/// </summary>
		private void AlarmForm_Shown(object sender, EventArgs e)
		{
			//入力項目を初期化
			AllClear();
			//ポート一覧を取得
			GetPortList();
			//設定を読み込む
			AlarmLoad();
			//ToolTip
			toolTip.Active = ConfigClass.OpHelpFlag;

			//サウンドファイル
			if (ConfigClass.WaveFiles == "既定")
				checkBox_PatliteWaveKitei.Checked = true;
			else
				this.textBox_PatliteWave.Text = ConfigClass.WaveFiles;

		}

		/// <summary>
		/// 点灯テストボタンクリック
		/// </summary>
		private void btnPatTest_Click(object sender, EventArgs e)
		{
			// On success the port is still open. The off byte 0 is sent only after the user
			// dismisses the message, so the lamp stays lit while the message shows.
			if (PatTestSend() == true)
            {
                MessageBox.Show("指定の色が点灯していれば成功です。\r\nOKボタンをクリックすると、消灯します。\r\n", "点灯テスト", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				serialPort.Write(new byte[] { 0 }, 0, 1);	//消灯
				serialPort.Close();
			}
			else
            {
                MessageBox.Show("テストに失敗しました。\r\n表示灯が正しく接続されていないか、ポート番号が無効です。\r\n", "点灯テスト", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		
		
		/// <summary>
		/// 規制値の入力を無効にする
		/// </summary>
		private void radioButton_KiseiFromUnit_CheckedChanged(object sender, EventArgs e)
		{

			// Greys out both sets of limit inputs; the matching handler below re-enables the same
			// eight controls.
			label_TitleKiseiPH.Enabled = false;
            
			textBox_KiseiMaxPH.Enabled = false;
			label_SubTitleKiseiMaxPH.Enabled = false;
			textBox_KiseiMinPH.Enabled = false;
			label_SubTitleKiseiMinPH.Enabled = false;

			label_TitleKiseiDK.Enabled = false;
			textBox_KiseiDK.Enabled = false;
			label_SubTitleKiseiDK.Enabled = false;

		}

		/// <summary>
		/// 規制値の入力を有効にする
		/// </summary>
		private void radioButton_KiseiFromApp_CheckedChanged(object sender, EventArgs e)
		{

			label_TitleKiseiPH.Enabled = true;

			textBox_KiseiMaxPH.Enabled = true;
			label_SubTitleKiseiMaxPH.Enabled = true;
			textBox_KiseiMinPH.Enabled = true;
			label_SubTitleKiseiMinPH.Enabled = true;

			label_TitleKiseiDK.Enabled = true;
			textBox_KiseiDK.Enabled = true;
			label_SubTitleKiseiDK.Enabled = true;

		}

		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AlarmForm()
		{
			// Only builds the controls; values are filled on Shown, not here.
			InitializeComponent();
		}

		/// <summary>
		/// 決定ボタンクリック
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			//入力チェック
			if (this.AlarmValid() == true)
			{
				//保存
				this.AlarmSave();

				//サウンドファイルの設定
				if (this.checkBox_PatliteWaveKitei.Checked == true)
					ConfigClass.WaveFiles = "既定";
				else
					ConfigClass.WaveFiles = this.textBox_PatliteWave.Text;


				// The sound choice goes to ConfigClass, not the XML. The default is kept as the
				// word "既定" rather than a path, and AlarmForm_Shown turns it back into a ticked
				// checkbox. Setting DialogResult closes the dialog; when validation fails nothing
				// is saved and the dialog stays open behind the message.
				DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// サウンドファイルを選択する
		/// </summary>
		private void btnWave_Click(object sender, EventArgs e)
		{
			if ( this.openFileDialog.ShowDialog() == DialogResult.OK )
			{
				// Only an OK result changes the path; cancelling keeps the previous text.
				this.textBox_PatliteWave.Text = this.openFileDialog.FileName;
			}
		}

		/// <summary>
		/// 既定のサウンドの切り替え
		/// </summary>
		private void chkWaveKitei_CheckedChanged(object sender, EventArgs e)
		{
			// Ticking fills in beep.wav from the program folder and locks the path box and browse
			// button; unticking empties the box so a file has to be chosen. AlarmForm_Shown ticks
			// it when the stored value is "既定", which also runs this handler.
			if (this.checkBox_PatliteWaveKitei.Checked == true)
			{
				this.textBox_PatliteWave.Text = Path.Combine(Application.StartupPath, "beep.wav");
			}
			else
			{
				this.textBox_PatliteWave.Text = "";
			}
			this.textBox_PatliteWave.Enabled = !this.checkBox_PatliteWaveKitei.Checked;
			this.button_PatliteWave.Enabled = !this.checkBox_PatliteWaveKitei.Checked;
		}

		#region テキストボックス入力制御
		/// <summary>
		/// 数字とバックスペースのみ入力可能にする
		/// </summary>
		private void txtKi_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Used by the 濁度 threshold and lamp time boxes. Only digits and backspace reach the
			// text box; setting Handled drops every other key.
			if( ('0' <= e.KeyChar && e.KeyChar <= '9') || ( e.KeyChar == '\b' ) )
			{

			}else
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// pH上限値の入力制御（数字と小数点1つ）
		/// </summary>
		private void txtKi_KeyPressPHMax(object sender, KeyPressEventArgs e)
		{
			// A point is refused when the box already holds one or is still empty, so typing gives
			// at most one point and never a leading one. DecimalValid still limits the digits
			// after it.
			if ('.' == e.KeyChar)
			{
				string str = this.textBox_KiseiMaxPH.Text;
				int iIndex = str.IndexOf('.');
				int iLength = str.Length;
				
				//小数点が既にあるか、先頭の場合は入力不可
				if (0 <= iIndex || iLength == 0)
				{
					e.Handled = true;
					return;
				}

			}else if ( e.KeyChar < '0' || e.KeyChar > '9' )
			{
				//バックスペース以外は入力不可
				if (e.KeyChar != '\b')
				{
					e.Handled = true;
				}
			}

		}

		/// <summary>
		/// pH下限値の入力制御（数字と小数点1つ）
		/// </summary>
		private void txtKi_KeyPressPHMin(object sender, KeyPressEventArgs e)
		{
			// Same rules as the maximum handler, applied to the minimum box.
			if ('.' == e.KeyChar)
			{
				string str = this.textBox_KiseiMinPH.Text;
				int iIndex = str.IndexOf('.');
				int iLength = str.Length;
				
				//小数点が既にあるか、先頭の場合は入力不可
				if (0 <= iIndex || iLength == 0)
				{
					e.Handled = true;
					return;
				}

			}else if ( e.KeyChar < '0' || e.KeyChar > '9' )
			{
				//バックスペース以外は入力不可
				if (e.KeyChar != '\b')
				{
					e.Handled = true;
				}
			}

		}
		#endregion

		/// <summary>
		/// 機材設定値優先のチェック時に案内を表示する
		/// </summary>
		private void checkBox_KiseiPriority_Click(object sender, EventArgs e)
		{
			// Click fires after the check state has toggled, so the message appears only when the
			// box has just been ticked.
			if (this.checkBox_KiseiPriority.Checked == true)
				MessageBox.Show("機材設定値は測定機材が再接続した際に受信します。", "警報設定の確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The tooltip and serial port were created with components in InitializeComponent, so
			// disposing it releases them as well.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 画面のコントロールを初期化する
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.checkBox_KiseiPriority = new System.Windows.Forms.CheckBox();
            this.label_KiseiComment2 = new System.Windows.Forms.Label();
            this.groupBox_SettingDK = new System.Windows.Forms.GroupBox();
            this.comboBox_IroDK = new System.Windows.Forms.ComboBox();
            this.label_TitleKiseiIroDK = new System.Windows.Forms.Label();
            this.checkBox_AlarmFlagDK = new System.Windows.Forms.CheckBox();
            this.label_SubTitleKiseiDK = new System.Windows.Forms.Label();
            this.textBox_KiseiDK = new System.Windows.Forms.TextBox();
            this.label_TitleKiseiDK = new System.Windows.Forms.Label();
            this.groupBox_SettingPH = new System.Windows.Forms.GroupBox();
            this.comboBox_IroPH = new System.Windows.Forms.ComboBox();
            this.label_TitleKiseiIroPH = new System.Windows.Forms.Label();
            this.checkBox_AlarmFlagPH = new System.Windows.Forms.CheckBox();
            this.label_SubTitleKiseiMinPH = new System.Windows.Forms.Label();
            this.textBox_KiseiMinPH = new System.Windows.Forms.TextBox();
            this.label_SubTitleKiseiMaxPH = new System.Windows.Forms.Label();
            this.textBox_KiseiMaxPH = new System.Windows.Forms.TextBox();
            this.label_TitleKiseiPH = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.checkBox_PatliteWaveKitei = new System.Windows.Forms.CheckBox();
            this.button_PatliteWave = new System.Windows.Forms.Button();
            this.label_PatliteSound = new System.Windows.Forms.Label();
            this.textBox_PatliteWave = new System.Windows.Forms.TextBox();
            this.groupBox_PatliteTest = new System.Windows.Forms.GroupBox();
            this.checkBox_PatliteGB = new System.Windows.Forms.CheckBox();
            this.checkBox_PatliteY = new System.Windows.Forms.CheckBox();
            this.checkBox_PatliteR = new System.Windows.Forms.CheckBox();
            this.button_PatliteTest = new System.Windows.Forms.Button();
            this.label_PatliteSec = new System.Windows.Forms.Label();
            this.textBox_PatliteTime = new System.Windows.Forms.TextBox();
            this.label_PatliteTime = new System.Windows.Forms.Label();
            this.comboBox_PatlitePortNum = new System.Windows.Forms.ComboBox();
            this.label_PatlitePortNum = new System.Windows.Forms.Label();
            this.label_PatliteComment = new System.Windows.Forms.Label();
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.dataset_Alarm = new Online_RenveLin.DataSet.AlarmDataSet();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox_SettingDK.SuspendLayout();
            this.groupBox_SettingPH.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox_PatliteTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataset_Alarm)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(370, 350);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.checkBox_KiseiPriority);
            this.tabPage1.Controls.Add(this.label_KiseiComment2);
            this.tabPage1.Controls.Add(this.groupBox_SettingDK);
            this.tabPage1.Controls.Add(this.groupBox_SettingPH);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(362, 324);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "規制値設定";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // checkBox_KiseiPriority
            // 
            this.checkBox_KiseiPriority.AutoSize = true;
            this.checkBox_KiseiPriority.Location = new System.Drawing.Point(15, 45);
            this.checkBox_KiseiPriority.Name = "checkBox_KiseiPriority";
            this.checkBox_KiseiPriority.Size = new System.Drawing.Size(136, 16);
            this.checkBox_KiseiPriority.TabIndex = 14;
            this.checkBox_KiseiPriority.Text = "機材設定値を優先する";
            this.checkBox_KiseiPriority.UseVisualStyleBackColor = true;
            this.checkBox_KiseiPriority.Click += new System.EventHandler(this.checkBox_KiseiPriority_Click);
            // 
            // label_KiseiComment2
            // 
            this.label_KiseiComment2.AutoSize = true;
            this.label_KiseiComment2.ForeColor = System.Drawing.Color.Red;
            this.label_KiseiComment2.Location = new System.Drawing.Point(15, 15);
            this.label_KiseiComment2.Name = "label_KiseiComment2";
            this.label_KiseiComment2.Size = new System.Drawing.Size(343, 12);
            this.label_KiseiComment2.TabIndex = 12;
            this.label_KiseiComment2.Text = "※指定した規制値以上あるいは以下になった場合、警報を発信します。";
            // 
            // groupBox_SettingDK
            // 
            this.groupBox_SettingDK.Controls.Add(this.comboBox_IroDK);
            this.groupBox_SettingDK.Controls.Add(this.label_TitleKiseiIroDK);
            this.groupBox_SettingDK.Controls.Add(this.checkBox_AlarmFlagDK);
            this.groupBox_SettingDK.Controls.Add(this.label_SubTitleKiseiDK);
            this.groupBox_SettingDK.Controls.Add(this.textBox_KiseiDK);
            this.groupBox_SettingDK.Controls.Add(this.label_TitleKiseiDK);
            this.groupBox_SettingDK.Location = new System.Drawing.Point(10, 80);
            this.groupBox_SettingDK.Name = "groupBox_SettingDK";
            this.groupBox_SettingDK.Size = new System.Drawing.Size(340, 104);
            this.groupBox_SettingDK.TabIndex = 10;
            this.groupBox_SettingDK.TabStop = false;
            this.groupBox_SettingDK.Text = "濁度";
            // 
            // comboBox_IroDK
            // 
            this.comboBox_IroDK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IroDK.FormattingEnabled = true;
            this.comboBox_IroDK.Items.AddRange(new object[] {
            "赤",
            "黄",
            "緑／青"});
            this.comboBox_IroDK.Location = new System.Drawing.Point(71, 45);
            this.comboBox_IroDK.Name = "comboBox_IroDK";
            this.comboBox_IroDK.Size = new System.Drawing.Size(62, 20);
            this.comboBox_IroDK.TabIndex = 15;
            this.toolTip.SetToolTip(this.comboBox_IroDK, "回転灯で点灯させる色を指定します。");
            // 
            // label_TitleKiseiIroDK
            // 
            this.label_TitleKiseiIroDK.AutoSize = true;
            this.label_TitleKiseiIroDK.Location = new System.Drawing.Point(24, 48);
            this.label_TitleKiseiIroDK.Name = "label_TitleKiseiIroDK";
            this.label_TitleKiseiIroDK.Size = new System.Drawing.Size(41, 12);
            this.label_TitleKiseiIroDK.TabIndex = 14;
            this.label_TitleKiseiIroDK.Text = "点灯色";
            // 
            // checkBox_AlarmFlagDK
            // 
            this.checkBox_AlarmFlagDK.AutoSize = true;
            this.checkBox_AlarmFlagDK.Location = new System.Drawing.Point(6, 18);
            this.checkBox_AlarmFlagDK.Name = "checkBox_AlarmFlagDK";
            this.checkBox_AlarmFlagDK.Size = new System.Drawing.Size(127, 16);
            this.checkBox_AlarmFlagDK.TabIndex = 0;
            this.checkBox_AlarmFlagDK.Text = "この設定を有効にする";
            this.checkBox_AlarmFlagDK.UseVisualStyleBackColor = true;
            // 
            // label_SubTitleKiseiDK
            // 
            this.label_SubTitleKiseiDK.Location = new System.Drawing.Point(117, 78);
            this.label_SubTitleKiseiDK.Name = "label_SubTitleKiseiDK";
            this.label_SubTitleKiseiDK.Size = new System.Drawing.Size(80, 15);
            this.label_SubTitleKiseiDK.TabIndex = 6;
            this.label_SubTitleKiseiDK.Text = "mg/L以上";
            // 
            // textBox_KiseiDK
            // 
            this.textBox_KiseiDK.Location = new System.Drawing.Point(71, 75);
            this.textBox_KiseiDK.Name = "textBox_KiseiDK";
            this.textBox_KiseiDK.Size = new System.Drawing.Size(40, 19);
            this.textBox_KiseiDK.TabIndex = 5;
            this.toolTip.SetToolTip(this.textBox_KiseiDK, "警報を発信する規制値を\r\n指定してください。");
            this.textBox_KiseiDK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKi_KeyPress);
            // 
            // label_TitleKiseiDK
            // 
            this.label_TitleKiseiDK.AutoSize = true;
            this.label_TitleKiseiDK.Location = new System.Drawing.Point(24, 78);
            this.label_TitleKiseiDK.Name = "label_TitleKiseiDK";
            this.label_TitleKiseiDK.Size = new System.Drawing.Size(41, 12);
            this.label_TitleKiseiDK.TabIndex = 4;
            this.label_TitleKiseiDK.Text = "規制値";
            // 
            // groupBox_SettingPH
            // 
            this.groupBox_SettingPH.Controls.Add(this.comboBox_IroPH);
            this.groupBox_SettingPH.Controls.Add(this.label_TitleKiseiIroPH);
            this.groupBox_SettingPH.Controls.Add(this.checkBox_AlarmFlagPH);
            this.groupBox_SettingPH.Controls.Add(this.label_SubTitleKiseiMinPH);
            this.groupBox_SettingPH.Controls.Add(this.textBox_KiseiMinPH);
            this.groupBox_SettingPH.Controls.Add(this.label_SubTitleKiseiMaxPH);
            this.groupBox_SettingPH.Controls.Add(this.textBox_KiseiMaxPH);
            this.groupBox_SettingPH.Controls.Add(this.label_TitleKiseiPH);
            this.groupBox_SettingPH.Location = new System.Drawing.Point(10, 200);
            this.groupBox_SettingPH.Name = "groupBox_SettingPH";
            this.groupBox_SettingPH.Size = new System.Drawing.Size(340, 104);
            this.groupBox_SettingPH.TabIndex = 9;
            this.groupBox_SettingPH.TabStop = false;
            this.groupBox_SettingPH.Text = "ｐH";
            // 
            // comboBox_IroPH
            // 
            this.comboBox_IroPH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IroPH.FormattingEnabled = true;
            this.comboBox_IroPH.Items.AddRange(new object[] {
            "赤",
            "黄",
            "緑／青"});
            this.comboBox_IroPH.Location = new System.Drawing.Point(71, 45);
            this.comboBox_IroPH.Name = "comboBox_IroPH";
            this.comboBox_IroPH.Size = new System.Drawing.Size(62, 20);
            this.comboBox_IroPH.TabIndex = 13;
            this.toolTip.SetToolTip(this.comboBox_IroPH, "回転灯で点灯させる色を指定します。");
            // 
            // label_TitleKiseiIroPH
            // 
            this.label_TitleKiseiIroPH.AutoSize = true;
            this.label_TitleKiseiIroPH.Location = new System.Drawing.Point(24, 48);
            this.label_TitleKiseiIroPH.Name = "label_TitleKiseiIroPH";
            this.label_TitleKiseiIroPH.Size = new System.Drawing.Size(41, 12);
            this.label_TitleKiseiIroPH.TabIndex = 12;
            this.label_TitleKiseiIroPH.Text = "点灯色";
            // 
            // checkBox_AlarmFlagPH
            // 
            this.checkBox_AlarmFlagPH.AutoSize = true;
            this.checkBox_AlarmFlagPH.Location = new System.Drawing.Point(6, 18);
            this.checkBox_AlarmFlagPH.Name = "checkBox_AlarmFlagPH";
            this.checkBox_AlarmFlagPH.Size = new System.Drawing.Size(127, 16);
            this.checkBox_AlarmFlagPH.TabIndex = 0;
            this.checkBox_AlarmFlagPH.Text = "この設定を有効にする";
            this.checkBox_AlarmFlagPH.UseVisualStyleBackColor = true;
            // 
            // label_SubTitleKiseiMinPH
            // 
            this.label_SubTitleKiseiMinPH.Location = new System.Drawing.Point(219, 78);
            this.label_SubTitleKiseiMinPH.Name = "label_SubTitleKiseiMinPH";
            this.label_SubTitleKiseiMinPH.Size = new System.Drawing.Size(59, 16);
            this.label_SubTitleKiseiMinPH.TabIndex = 8;
            this.label_SubTitleKiseiMinPH.Text = "pH以下";
            // 
            // textBox_KiseiMinPH
            // 
            this.textBox_KiseiMinPH.Location = new System.Drawing.Point(173, 75);
            this.textBox_KiseiMinPH.Name = "textBox_KiseiMinPH";
            this.textBox_KiseiMinPH.Size = new System.Drawing.Size(40, 19);
            this.textBox_KiseiMinPH.TabIndex = 7;
            this.toolTip.SetToolTip(this.textBox_KiseiMinPH, "警報を発信する規制値を指定してください。");
            this.textBox_KiseiMinPH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKi_KeyPressPHMin);
            // 
            // label_SubTitleKiseiMaxPH
            // 
            this.label_SubTitleKiseiMaxPH.Location = new System.Drawing.Point(117, 78);
            this.label_SubTitleKiseiMaxPH.Name = "label_SubTitleKiseiMaxPH";
            this.label_SubTitleKiseiMaxPH.Size = new System.Drawing.Size(50, 15);
            this.label_SubTitleKiseiMaxPH.TabIndex = 6;
            this.label_SubTitleKiseiMaxPH.Text = "pH以上";
            // 
            // textBox_KiseiMaxPH
            // 
            this.textBox_KiseiMaxPH.Location = new System.Drawing.Point(71, 75);
            this.textBox_KiseiMaxPH.Name = "textBox_KiseiMaxPH";
            this.textBox_KiseiMaxPH.Size = new System.Drawing.Size(40, 19);
            this.textBox_KiseiMaxPH.TabIndex = 5;
            this.toolTip.SetToolTip(this.textBox_KiseiMaxPH, "警報を発信する規制値を指定してください。");
            this.textBox_KiseiMaxPH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKi_KeyPressPHMax);
            // 
            // label_TitleKiseiPH
            // 
            this.label_TitleKiseiPH.AutoSize = true;
            this.label_TitleKiseiPH.Location = new System.Drawing.Point(24, 78);
            this.label_TitleKiseiPH.Name = "label_TitleKiseiPH";
            this.label_TitleKiseiPH.Size = new System.Drawing.Size(41, 12);
            this.label_TitleKiseiPH.TabIndex = 4;
            this.label_TitleKiseiPH.Text = "規制値";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.checkBox_PatliteWaveKitei);
            this.tabPage2.Controls.Add(this.button_PatliteWave);
            this.tabPage2.Controls.Add(this.label_PatliteSound);
            this.tabPage2.Controls.Add(this.textBox_PatliteWave);
            this.tabPage2.Controls.Add(this.groupBox_PatliteTest);
            this.tabPage2.Controls.Add(this.label_PatliteSec);
            this.tabPage2.Controls.Add(this.textBox_PatliteTime);
            this.tabPage2.Controls.Add(this.label_PatliteTime);
            this.tabPage2.Controls.Add(this.comboBox_PatlitePortNum);
            this.tabPage2.Controls.Add(this.label_PatlitePortNum);
            this.tabPage2.Controls.Add(this.label_PatliteComment);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(362, 324);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "表示灯設定";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // checkBox_PatliteWaveKitei
            // 
            this.checkBox_PatliteWaveKitei.AutoSize = true;
            this.checkBox_PatliteWaveKitei.Location = new System.Drawing.Point(97, 133);
            this.checkBox_PatliteWaveKitei.Name = "checkBox_PatliteWaveKitei";
            this.checkBox_PatliteWaveKitei.Size = new System.Drawing.Size(95, 16);
            this.checkBox_PatliteWaveKitei.TabIndex = 11;
            this.checkBox_PatliteWaveKitei.Text = "既定のサウンド";
            this.checkBox_PatliteWaveKitei.UseVisualStyleBackColor = true;
            this.checkBox_PatliteWaveKitei.CheckedChanged += new System.EventHandler(this.chkWaveKitei_CheckedChanged);
            // 
            // button_PatliteWave
            // 
            this.button_PatliteWave.Location = new System.Drawing.Point(323, 151);
            this.button_PatliteWave.Name = "button_PatliteWave";
            this.button_PatliteWave.Size = new System.Drawing.Size(26, 23);
            this.button_PatliteWave.TabIndex = 10;
            this.button_PatliteWave.Text = "...";
            this.button_PatliteWave.UseVisualStyleBackColor = true;
            this.button_PatliteWave.Click += new System.EventHandler(this.btnWave_Click);
            // 
            // label_PatliteSound
            // 
            this.label_PatliteSound.AutoSize = true;
            this.label_PatliteSound.Location = new System.Drawing.Point(15, 134);
            this.label_PatliteSound.Name = "label_PatliteSound";
            this.label_PatliteSound.Size = new System.Drawing.Size(76, 12);
            this.label_PatliteSound.TabIndex = 9;
            this.label_PatliteSound.Text = "サウンドファイル";
            // 
            // textBox_PatliteWave
            // 
            this.textBox_PatliteWave.Location = new System.Drawing.Point(17, 153);
            this.textBox_PatliteWave.Name = "textBox_PatliteWave";
            this.textBox_PatliteWave.Size = new System.Drawing.Size(300, 19);
            this.textBox_PatliteWave.TabIndex = 8;
            // 
            // groupBox_PatliteTest
            // 
            this.groupBox_PatliteTest.Controls.Add(this.checkBox_PatliteGB);
            this.groupBox_PatliteTest.Controls.Add(this.checkBox_PatliteY);
            this.groupBox_PatliteTest.Controls.Add(this.checkBox_PatliteR);
            this.groupBox_PatliteTest.Controls.Add(this.button_PatliteTest);
            this.groupBox_PatliteTest.Location = new System.Drawing.Point(17, 220);
            this.groupBox_PatliteTest.Name = "groupBox_PatliteTest";
            this.groupBox_PatliteTest.Size = new System.Drawing.Size(204, 89);
            this.groupBox_PatliteTest.TabIndex = 7;
            this.groupBox_PatliteTest.TabStop = false;
            this.groupBox_PatliteTest.Text = "点灯テスト";
            // 
            // checkBox_PatliteGB
            // 
            this.checkBox_PatliteGB.AutoSize = true;
            this.checkBox_PatliteGB.Checked = true;
            this.checkBox_PatliteGB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PatliteGB.Location = new System.Drawing.Point(10, 64);
            this.checkBox_PatliteGB.Name = "checkBox_PatliteGB";
            this.checkBox_PatliteGB.Size = new System.Drawing.Size(60, 16);
            this.checkBox_PatliteGB.TabIndex = 9;
            this.checkBox_PatliteGB.Text = "緑／青";
            this.checkBox_PatliteGB.UseVisualStyleBackColor = true;
            // 
            // checkBox_PatliteY
            // 
            this.checkBox_PatliteY.AutoSize = true;
            this.checkBox_PatliteY.Checked = true;
            this.checkBox_PatliteY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PatliteY.Location = new System.Drawing.Point(10, 42);
            this.checkBox_PatliteY.Name = "checkBox_PatliteY";
            this.checkBox_PatliteY.Size = new System.Drawing.Size(36, 16);
            this.checkBox_PatliteY.TabIndex = 8;
            this.checkBox_PatliteY.Text = "黄";
            this.checkBox_PatliteY.UseVisualStyleBackColor = true;
            // 
            // checkBox_PatliteR
            // 
            this.checkBox_PatliteR.AutoSize = true;
            this.checkBox_PatliteR.Checked = true;
            this.checkBox_PatliteR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PatliteR.Location = new System.Drawing.Point(10, 20);
            this.checkBox_PatliteR.Name = "checkBox_PatliteR";
            this.checkBox_PatliteR.Size = new System.Drawing.Size(36, 16);
            this.checkBox_PatliteR.TabIndex = 7;
            this.checkBox_PatliteR.Text = "赤";
            this.checkBox_PatliteR.UseVisualStyleBackColor = true;
            // 
            // button_PatliteTest
            // 
            this.button_PatliteTest.Location = new System.Drawing.Point(112, 57);
            this.button_PatliteTest.Name = "button_PatliteTest";
            this.button_PatliteTest.Size = new System.Drawing.Size(86, 23);
            this.button_PatliteTest.TabIndex = 6;
            this.button_PatliteTest.Text = "コマンド送信";
            this.button_PatliteTest.UseVisualStyleBackColor = true;
            this.button_PatliteTest.Click += new System.EventHandler(this.btnPatTest_Click);
            // 
            // label_PatliteSec
            // 
            this.label_PatliteSec.AutoSize = true;
            this.label_PatliteSec.Location = new System.Drawing.Point(101, 91);
            this.label_PatliteSec.Name = "label_PatliteSec";
            this.label_PatliteSec.Size = new System.Drawing.Size(29, 12);
            this.label_PatliteSec.TabIndex = 5;
            this.label_PatliteSec.Text = "秒間";
            // 
            // textBox_PatliteTime
            // 
            this.textBox_PatliteTime.Location = new System.Drawing.Point(73, 88);
            this.textBox_PatliteTime.Name = "textBox_PatliteTime";
            this.textBox_PatliteTime.Size = new System.Drawing.Size(25, 19);
            this.textBox_PatliteTime.TabIndex = 4;
            this.textBox_PatliteTime.Text = "5";
            this.textBox_PatliteTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKi_KeyPress);
            // 
            // label_PatliteTime
            // 
            this.label_PatliteTime.AutoSize = true;
            this.label_PatliteTime.Location = new System.Drawing.Point(15, 91);
            this.label_PatliteTime.Name = "label_PatliteTime";
            this.label_PatliteTime.Size = new System.Drawing.Size(53, 12);
            this.label_PatliteTime.TabIndex = 3;
            this.label_PatliteTime.Text = "点灯時間";
            // 
            // comboBox_PatlitePortNum
            // 
            this.comboBox_PatlitePortNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PatlitePortNum.FormattingEnabled = true;
            this.comboBox_PatlitePortNum.Location = new System.Drawing.Point(73, 48);
            this.comboBox_PatlitePortNum.Name = "comboBox_PatlitePortNum";
            this.comboBox_PatlitePortNum.Size = new System.Drawing.Size(80, 20);
            this.comboBox_PatlitePortNum.TabIndex = 2;
            // 
            // label_PatlitePortNum
            // 
            this.label_PatlitePortNum.AutoSize = true;
            this.label_PatlitePortNum.Location = new System.Drawing.Point(15, 51);
            this.label_PatlitePortNum.Name = "label_PatlitePortNum";
            this.label_PatlitePortNum.Size = new System.Drawing.Size(57, 12);
            this.label_PatlitePortNum.TabIndex = 1;
            this.label_PatlitePortNum.Text = "ポート番号";
            // 
            // label_PatliteComment
            // 
            this.label_PatliteComment.AutoSize = true;
            this.label_PatliteComment.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_PatliteComment.ForeColor = System.Drawing.Color.Red;
            this.label_PatliteComment.Location = new System.Drawing.Point(15, 15);
            this.label_PatliteComment.Name = "label_PatliteComment";
            this.label_PatliteComment.Size = new System.Drawing.Size(258, 12);
            this.label_PatliteComment.TabIndex = 0;
            this.label_PatliteComment.Text = "PATLITE社製の「PHU-3」型に対応しています。";
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new System.Drawing.Point(307, 380);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 1;
            this.button_Ok.Text = "決\u3000定";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(229, 380);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "キャンセル";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "ヘルプ";
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 19200;
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "wav";
            this.openFileDialog.FileName = "*.wav";
            this.openFileDialog.Filter = "Wave ファイル|*.wav";
            this.openFileDialog.InitialDirectory = "C:\\Windows\\Media\\";
            this.openFileDialog.Title = "サウンドファイルの選択";
            // 
            // dataset_Alarm
            // 
            this.dataset_Alarm.DataSetName = "AlarmDataSet";
            this.dataset_Alarm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // AlarmForm
            // 
            this.AcceptButton = this.button_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(394, 422);
            this.ControlBox = false;
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AlarmForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "オンラインソフト - 警報設定";
            this.Shown += new System.EventHandler(this.AlarmForm_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox_SettingDK.ResumeLayout(false);
            this.groupBox_SettingDK.PerformLayout();
            this.groupBox_SettingPH.ResumeLayout(false);
            this.groupBox_SettingPH.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox_PatliteTest.ResumeLayout(false);
            this.groupBox_PatliteTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataset_Alarm)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
