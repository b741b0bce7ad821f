/*
 * Provides a modal dialog for entering or editing a site's name, installation location, serial
 * number and start and end dates. Callers fill it through the properties, show it, and read the
 * properties back when it returns OK. The OK handler sets that result only after GenbaValid
 * passes, while the Cancel button carries DialogResult.Cancel. Validation checks required fields,
 * the date order when an end date is given, and whether a folder named after the site already
 * exists under ConfigClass.SaveFolder.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Online_RenveLin.SubClass;

namespace Online_RenveLin
{
    /// <summary>
    /// 現場編集フォームクラス
    /// </summary>
    public partial class GenbaEditForm : Form
    {
        /// <summary>
        /// 新規登録追記記録用フィールド
        /// </summary>
        private bool _newFlag;

        /// <summary>
        /// 変更時テーブル検索用フィールド
        /// </summary>
        private string _oldGenba;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public GenbaEditForm()
           : base()
        {
            InitializeComponent();
            // With an empty original name, edit mode treats any non-empty typed name as a rename,
            // so the duplicate-folder check runs unless GenbaName was set first.
            _oldGenba = "";
        }

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="flag">新規or変更</param>
        public GenbaEditForm(bool flag)
            : this()
        {
            // True means a new registration, where any existing folder with the typed name is
            // rejected; the default constructor leaves it false.
            _newFlag = flag;
        }

        /// <summary>
        /// 【プロパティ】現場名
        /// </summary>
        public String GenbaName
        {
            get { return textBox_GenbaName.Text; }
            set 
            {
                textBox_GenbaName.Text = value;
                // Setting the name also records it as the original, so in edit mode keeping the
                // same name skips the duplicate check; setting it again later moves that baseline.
                _oldGenba = value;
            }
        }

        /// <summary>
        /// 【プロパティ】設置場所
        /// </summary>
        public String LocationName
        {
            get { return textBox_Location.Text; }
            set { textBox_Location.Text = value; }
        }

        /// <summary>
        /// 【プロパティ】シリアル番号
        /// </summary>
        public String SerialNum
        {
            // The fixed prefix is prepended, e.g. a box holding "123" yields "07123".
            get { return "07" + textBox_SerialNum.Text; }
            // Only five-character values are taken, dropping the first two characters: "07123"
            // puts "123" in the box; any other length leaves the box unchanged.
            set { if (value.Length == 5)textBox_SerialNum.Text = value.Substring(2); }
        }

        /// <summary>
        /// 【プロパティ】開始日
        /// </summary>
        public DateTime StartDate
        {
            get { return dateTimePicker_Start.Value; }
            set { dateTimePicker_Start.Value = value; }
        }

        /// <summary>
        /// 【プロパティ】終了日
        /// </summary>
        public DateTime EndDate
        {
            // Returns the picker's value even while MiteiFlag is checked, so callers must test
            // MiteiFlag first.
            get { return dateTimePicker_End.Value; }
            set { dateTimePicker_End.Value = value; }
        }

        /// <summary>
        /// 【プロパティ】終了日未定フラグ
        /// </summary>
        public bool MiteiFlag
        {
            get { return checkBox_EndMitei.Checked; }
            set { checkBox_EndMitei.Checked = value; }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool GenbaValid()
        {
            if (textBox_GenbaName.Text == "")
            {
                MessageBox.Show("現場名を入力してください。", "現場情報の確認",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (textBox_Location.Text == "")
            {
                MessageBox.Show("設置場所を入力してください。", "現場情報の確認",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (textBox_SerialNum.Text == "")
            {
                MessageBox.Show("シリアル番号を入力してください。", "現場情報の確認",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The end date is compared only when it is determined; equal dates pass because the
            // comparison is strict.
            if ((!checkBox_EndMitei.Checked)
              && (dateTimePicker_Start.Value > dateTimePicker_End.Value))
            {
                MessageBox.Show("終了日は必ず開始日よりも未来を指定してください。", "現場情報の確認",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The site name becomes a folder name under the save folder, which is why name
            // keystrokes are filtered.
            string genbaPath = Path.Combine(ConfigClass.SaveFolder, textBox_GenbaName.Text);
            if (_newFlag)
            {
                if (Directory.Exists(genbaPath))
                {
                    MessageBox.Show("同じ現場名がすでに存在します。", "現場情報の確認",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                // In edit mode the folder check runs only when the name differs from the one
                // originally set.
                if (_oldGenba != textBox_GenbaName.Text)
                {
                    if (Directory.Exists(genbaPath))
                    {
                        MessageBox.Show("同じ現場名がすでに存在します。", "現場情報の確認",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 決定イベント
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (GenbaValid())
            {
                // Setting DialogResult closes the modal dialog; on failure it stays open with the
                // input kept.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 終了未定チェック変更イベント
        /// </summary>
        private void chkEndMitei_CheckedChanged(object sender, EventArgs e)
        {
            // An undetermined end date disables its picker.
            dateTimePicker_End.Enabled = !checkBox_EndMitei.Checked;
        }

        /// <summary>
        /// 現場名のキー入力チェック
        /// </summary>
        private void txtGenbaName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters that cannot be used in a folder name are refused.
            e.Handled = AssistClass.KeyCheck(e.KeyChar);
        }

        /// <summary>
        /// シリアル番号のキー入力チェック
        /// </summary>
        private void txtSerialNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through; together with MaxLength 3 this keeps the box
            // to at most three digits.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
            }
        }
    }
}
