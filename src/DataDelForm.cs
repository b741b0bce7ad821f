/*
 * Lists the day folders stored for the current site and serial number, and deletes the checked
 * ones with all their contents. The list is rebuilt each time the form is shown and after every
 * confirmed deletion, both times from the same ConfigClass path.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Online_RenveLin.SubClass;

namespace Online_RenveLin
{
    /// <summary>
    /// データ削除フォーム
    /// </summary>
    public partial class DataDelForm : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataDelForm()
        {
            InitializeComponent();
        }

        #region 計測データ取得
        /// <summary>
        /// 現在の現場・計測器の日付フォルダ(yyyyMMdd)を一覧に表示する
        /// </summary>
        private void DataListGet()
        {
            this.checkedListBox_Days.Items.Clear();
            // Layout is SaveFolder, then GenbaName, then SerialNum, with one subfolder per day; if
            // it is missing, the list stays empty.
            string serialPath = Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName, ConfigClass.SerialNum);
            if (!Directory.Exists(serialPath))
            {
                return;
            }
            string[] dirs = Directory.GetDirectories(serialPath);
            // The full paths share one prefix, so sorting them orders the day names from oldest to
            // newest.
            Array.Sort(dirs);
            DateTime day;
            foreach (string dir in dirs)
            {
                string name = Path.GetFileName(dir);
                // Only names that parse exactly as yyyyMMdd are listed; names with separators or a
                // month of 13 are skipped.
                if (DateTime.TryParseExact(name, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out day))
                {
                    this.checkedListBox_Days.Items.Add(name);
                }
            }
        }
        #endregion

        /// <summary>
        /// ツールチップを設定ファイルに従ってｵﾝｵﾌする
        /// </summary>
        private void HelpSetting()
        {
            toolTip.Active = ConfigClass.OpHelpFlag;
        }

        #region フォームイベント
        /// <summary>
        /// フォームが開いた時
        /// </summary>
        private void DataDelForm_Shown(object sender, EventArgs e)
        {
            HelpSetting();
            DataListGet();
        }
        #endregion

        #region コントロールイベント
        /// <summary>
        /// 削除ボタン
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.checkedListBox_Days.CheckedItems.Count == 0)
            {
                return;
            }
            DialogResult dr = MessageBox.Show(
                "【 " + ConfigClass.GenbaName + " 】\n\n" +
                "選択した日付のデータを削除します。\n" +
                "削除したデータは復帰することはできません。\n" +
                "削除してもよろしいですか？", "データ削除",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dr == DialogResult.OK)
            {
                string serialPath = Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName, ConfigClass.SerialNum);
                foreach (string name in this.checkedListBox_Days.CheckedItems)
                {
                    // The recursive delete removes each folder with its files. An exception stops
                    // the loop and skips the refresh.
                    Directory.Delete(Path.Combine(serialPath, name), true);
                }
                // The list is rebuilt only after the loop, since clearing Items inside it would
                // change the CheckedItems being enumerated.
                DataListGet();
            }
        }
        #endregion
    }
}
