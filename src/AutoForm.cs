/*
 * Edits the settings for automatically mailing the daily report. On Shown, tooltips are switched
 * on or off, every control is reset to its default, and then AutoSetting.xml in the site folder is
 * read into the typed dataset. Its TAUTO row holds the flags, and its TMAIL rows are the recipient
 * list bound to the list box. The Add and Delete buttons edit TMAIL directly, and the test button
 * mails every TMAIL address. OK runs two validations, rewrites TAUTO as one row and writes the
 * whole dataset back to the same file.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Net.Mail;
using System.Text.RegularExpressions;
using Online_RenveLin.SubClass;
using Online_RenveLin.DataSet;

namespace Online_RenveLin
{
    public partial class AutoForm : Form
    {
        #region 定数／変数宣言

        /// <summary>
        /// Site folder built from the save folder and the site name; AutoLoad and AutoSave both
        /// read and write AutoSetting.xml here.
        /// </summary>
        string _genbaPath;

        string _serialPath;

        /// <summary>
        /// Filled by EndTimesArrSetting; index i holds hour i+1, so index 0 is "01:00" and index 23
        /// is "24:00". cmbTimeSt_SelectedIndexChanged copies the tail of this array starting at the
        /// chosen start index.
        /// </summary>
        string[] _endTimesStr;  //終了時刻配列

        #endregion

        #region 属性

        AutoItem _autoItem = new AutoItem();

        #endregion

        #region コンストラクタ

        /// <summary>
        /// AutoForm
        /// </summary>
        public AutoForm()
        {
            InitializeComponent();
            // This must run before Shown, because AutoClear then sets the start index, which fires
            // cmbTimeSt_SelectedIndexChanged, and that handler reads _endTimesStr.
            _initialize();
        }

        #endregion

        #region メソッド

        #region 初期化

        /// <summary>
        /// 初期化
        /// </summary>
        private void _initialize()
        {
            _genbaPath = Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName);
            _serialPath = Path.Combine(_genbaPath, ConfigClass.SerialNum);

            // Builds the end-hour array once per form instance.
            EndTimesArrSetting();
        }

        //終了時刻配列を作成
        private void EndTimesArrSetting()
        {
            _endTimesStr = new string[24];

            // Starts from midnight today so that adding whole hours gives clean "HH:mm" strings.
            DateTime endTime = DateTime.Today;
            endTime = endTime.AddHours(+1);

            // Runs 23 times for indices 0 to 22, giving "01:00" through "23:00"; the "HH" format
            // wraps to "00" after 23, so it can never produce "24:00".
            for (int i = 0; i < 23; i++)
            {
                _endTimesStr[i] = endTime.ToString("HH:mm");
                endTime = endTime.AddHours(+1);
            }

            // The closing hour is written as a literal so the day can end at 24:00 instead of
            // 00:00.
            _endTimesStr[23] = "24:00";
        }

        #endregion


        /// <summary>
        /// クリア
        /// </summary>
        private void AutoClear()
        {
            // Empties both TAUTO and TMAIL, so AutoLoad's ReadXml starts from empty tables rather
            // than adding to rows left from an earlier showing.
            dataset_Auto.Clear();
            checkBox_AutoMailFlag.Checked = false;
            textBox_ToMailAddress.Text = "";
            // Selecting index 0 ("00:00") fires cmbTimeSt_SelectedIndexChanged, which refills the
            // end list with all 24 entries; that is why index 23 exists on the next line.
            comboBox_StartTime.SelectedIndex = 0;
            comboBox_EndTime.SelectedIndex = 23;
            checkBox_PrintDate.Checked = true;
            radioButton_Graph01Min.Checked = true;
            checkBox_EnzanRangeExceptOutOfLimit.Checked = false;
            checkBox_EnzanRangeExceptMaintenance.Checked = false;
            checkBox_AvgPH.Checked = true;
            checkBox_AvgDK.Checked = true;
            textBox_Tokki.Text = "";
        }

        #region ロード／セーブ

        /// <summary>
        /// ロード
        /// </summary>
        private void AutoLoad()
        {
            //自動設定ファイル(AutoSetting.xml)が存在した場合はロード
            string configFile = Path.Combine(_genbaPath, "AutoSetting.xml");
            if (File.Exists(configFile))
            {
                // Loads TMAIL as well as TAUTO, so saved recipients show in the bound list box
                // even when automatic sending is off.
                dataset_Auto.ReadXml(configFile);

                //テーブル行が無い場合は読み込みキャンセル
                if (dataset_Auto.TAUTO.Rows.Count <= 0)
                    return;

                // Only the first row is used; AutoSave always writes exactly one.
                AutoDataSet.TAUTORow autoRow = (AutoDataSet.TAUTORow)dataset_Auto.TAUTO.Rows[0];

                // When the flag is off, the remaining controls keep the defaults that AutoClear
                // set, because AutoSave stored nothing else in that case.
                checkBox_AutoMailFlag.Checked = autoRow.AutoFlag;

                //自動送信が有効の場合、他の設定値を再現
                if (checkBox_AutoMailFlag.Checked)
                {
                    // The start hour is set first because it rebuilds the end list, and the end
                    // hour is then looked up in that shorter list. For example, start "08:00"
                    // leaves "09:00" to "24:00" (16 entries), and a saved "17:00" is found at
                    // index 8.
                    comboBox_StartTime.SelectedIndex = comboBox_StartTime.FindStringExact(autoRow.StartTime);
                    comboBox_EndTime.SelectedIndex = comboBox_EndTime.FindStringExact(autoRow.EndTime);
                    checkBox_PrintDate.Checked = autoRow.PrintDateFlag;

                    #region グラフ設定

                    // This decodes the same 1/10/60 values that AutoSave writes; any value other
                    // than 1 or 10 selects the one-hour option.
                    if (autoRow.EnzanType == 1)
                    {
                        radioButton_Graph01Min.Checked = true;
                        radioButton_Graph10Min.Checked = false;
                        radioButton_Graph60Min.Checked = false;
                    }
                    else if(autoRow.EnzanType == 10)
                    {
                        radioButton_Graph01Min.Checked = false;
                        radioButton_Graph10Min.Checked = true;
                        radioButton_Graph60Min.Checked = false;
                    }
                    else
                    {
                        radioButton_Graph01Min.Checked = false;
                        radioButton_Graph10Min.Checked = false;
                        radioButton_Graph60Min.Checked = true;
                    }

                    checkBox_EnzanRangeExceptOutOfLimit.Checked = autoRow.ExceptOutOfLimitFlag;
                    checkBox_EnzanRangeExceptMaintenance.Checked = autoRow.ExceptMaintenanceFlag;
                    checkBox_AvgPH.Checked = autoRow.AvgPHFlag;
                    checkBox_AvgDK.Checked = autoRow.AvgDKFlag;

                    #endregion

                    textBox_Tokki.Text = autoRow.Tokki;
                }
            }
        }

        /// <summary>
        /// 自動設定のバリデーション
        /// </summary>
        /// <returns></returns>
        private bool AutoValid()
        {
            //自動送信がｵﾝの場合は、送信先１件以上は必須
            if (checkBox_AutoMailFlag.Checked)
            {
                // This counts the rows in TMAIL; an address typed into the text box but never
                // added does not count.
                if (dataset_Auto.TMAIL.Rows.Count == 0)
                {
                    MessageBox.Show("送信先アドレスを入力してください。", "自動設定の確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            return true;
        }
        
        /// <summary>
        /// レポート内に表示する項目のバリデーション
        /// </summary>
        /// <returns>チェックがすべてOFFならfalseを返す</returns>
        private bool ValidTarget()
        {
            if (checkBox_AutoMailFlag.Checked)
            {
                // Checked only when sending is on, so a disabled setup may be saved with both
                // averages unchecked.
                if (!checkBox_AvgPH.Checked && !checkBox_AvgDK.Checked)
                {
                    MessageBox.Show("日報を作成する項目を選択してください。\r\n平均濁度、平均ｐＨ、いずれのチェックも入っていません。", "自動設定の確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 情報データセットへ登録
        /// </summary>
        private void AutoSave()
        {
            // Clearing first keeps the saved file at exactly one TAUTO row; TMAIL is left as the
            // user edited it.
            dataset_Auto.TAUTO.Clear();

            string configFile = Path.Combine(_genbaPath, "AutoSetting.xml");

            AutoDataSet.TAUTORow autoRow = dataset_Auto.TAUTO.NewTAUTORow();
            autoRow.AutoFlag = checkBox_AutoMailFlag.Checked;

            //自動送信がｵﾝの場合のみ設定内容を保存する
            if (autoRow.AutoFlag)
            {
                autoRow.StartTime = comboBox_StartTime.SelectedItem.ToString();
                autoRow.EndTime = comboBox_EndTime.SelectedItem.ToString();
                autoRow.PrintDateFlag = checkBox_PrintDate.Checked;

                #region グラフ設定

                if (radioButton_Graph01Min.Checked)
                    autoRow.EnzanType = 1;
                else if(radioButton_Graph10Min.Checked)
                    autoRow.EnzanType = 10;
                else
                    autoRow.EnzanType = 60;

                autoRow.ExceptOutOfLimitFlag = checkBox_EnzanRangeExceptOutOfLimit.Checked;
                autoRow.ExceptMaintenanceFlag = checkBox_EnzanRangeExceptMaintenance.Checked;
                autoRow.AvgPHFlag = checkBox_AvgPH.Checked;
                autoRow.AvgDKFlag = checkBox_AvgDK.Checked;

                #endregion

                autoRow.Tokki = textBox_Tokki.Text;
            }

            dataset_Auto.TAUTO.Rows.Add(autoRow);
            // WriteXml writes the whole dataset, so the recipient list is saved even when
            // automatic sending is off.
            dataset_Auto.WriteXml(configFile);
        }
        /// <summary>
        /// テスト送信
        /// </summary>
        private void TestSendMail()
        {
            using (MailMessage msg = new MailMessage())
            {
                Encoding encoding = Encoding.GetEncoding(50220);    //ISO-2022-JP

                //件名
                msg.Subject = "【送信テスト】" + ConfigClass.GenbaName;
                msg.SubjectEncoding = encoding;

                //本文
                msg.Body = "このメールは、送信が行えるか確認するためのテストメールです。\r\nこのメールに返信しないでください。";
                msg.BodyEncoding = encoding;

                //送信元
                msg.From = new MailAddress(ConfigClass.FromAddress);

                //送信先(テーブル参照)
                foreach (AutoDataSet.TMAILRow row in dataset_Auto.TMAIL.Rows)
                {
                    // Every recipient goes into the To field of the same message. The MailAddress
                    // constructor throws on a malformed address, and btnSendTest_Click catches
                    // that.
                    msg.To.Add(new MailAddress(row.AutoAddress));
                }

                //メール送信
                AssistClass.SendMail(msg);
            }
        }
        #endregion

        /// <summary>
        /// ツールチップを設定ファイルに従ってｵﾝｵﾌする
        /// </summary>
        private void HelpSetting()
        {
            // When this is false, no tooltip on the form is shown.
            toolTip.Active = ConfigClass.OpHelpFlag;
        }

        #endregion

        #region イベントハンドラ

        #region フォームイベント

        // 初期値
        private void AutoForm_Shown(object sender, EventArgs e)
        {
            //▼ツールチップの設定
            HelpSetting();

            // Clearing comes before loading so that values absent from the file fall back to
            // defaults.
            AutoClear();
            AutoLoad();
        }

        #endregion

        #region 送信アドレス(追加／削除)

        /// <summary>
        /// 登録者追加
        /// </summary>
        private void btnAddMail_Click(object sender, EventArgs e)
        {
            //Regex式で正規表現かチェック
            Regex regex = new Regex("^[A-Z0-9._%+-]+@[A-Z0-9.-]+\\.[A-Z]{2,4}$", RegexOptions.IgnoreCase);
            
            //入力した文字列が正規表現と合っているかチェック
            if(!regex.IsMatch(textBox_ToMailAddress.Text))
            {
                //正しくない場合は警告ﾀﾞｲｱﾛｸﾞを出力
                if (MessageBox.Show("メールアドレスが正しくない可能性があります。\r\n追加しますか？",
                    "自動設定の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
            }


            AutoDataSet.TMAILRow row = dataset_Auto.TMAIL.NewTMAILRow();
            row.AutoAddress = textBox_ToMailAddress.Text;
            dataset_Auto.TMAIL.Rows.Add(row);
        }
        /// <summary>
        /// 登録者削除(FocusedControl)
        /// </summary>
        private void btnDelMail_Click(object sender, EventArgs e)
        {
            //Focusedの行を選択
            object current = bindingSource_AutoMail.Current;
            // Current is null when the list is empty; RemoveCurrent removes the selected row from
            // TMAIL through the binding.
            if (current != null)
            {
                bindingSource_AutoMail.RemoveCurrent();
            }
        }

        #endregion

        /// <summary>
        /// 送信テスト
        /// </summary>
        private void btnSendTest_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("登録のアドレス宛にテストメールを送信します。\r\nよろしいですか？", "送信テストの確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

            if (result == DialogResult.OK)
            {
                // Any exception from building or sending the message, including a bad address,
                // ends up in the single failure message.
                try
                {
                    //テストメール送信
                    TestSendMail();
                }
                catch
                {
                    MessageBox.Show("テストメールの送信に失敗しました。\r\nSMTP設定と送信先アドレスを確認してください。", "送信テストの確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

            }
        }

        /// <summary>
        /// 決定ボタン
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Because of short-circuiting, ValidTarget runs only after AutoValid passes, so the
            // user sees at most one warning.
            if (AutoValid() && ValidTarget())
            {
                AutoSave();
                // Setting DialogResult closes the modal form after the file is written. Cancel
                // closes it without saving, and the next Shown clears any unsaved list edits.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 時間帯　開始を選択
        /// </summary>
        private void cmbTimeSt_SelectedIndexChanged(object sender, EventArgs e)
        {
            //開始側の選択した番号
            int startNum = comboBox_StartTime.SelectedIndex;

            // Rebuilding the list keeps every end hour later than the chosen start and resets the
            // end to "24:00". For example, start index 5 ("05:00") copies _endTimesStr[5..23],
            // which is "06:00" to "24:00", 19 entries.
            comboBox_EndTime.Items.Clear();

            for (; startNum < _endTimesStr.Length; startNum++)
            {
                comboBox_EndTime.Items.Add(_endTimesStr[startNum]);
            }

            // Selects the last entry, which is always "24:00".
            comboBox_EndTime.SelectedIndex = comboBox_EndTime.Items.Count - 1;
        }

        #endregion
    }
}
