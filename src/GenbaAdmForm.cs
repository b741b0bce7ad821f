/*
 * Manages the list of measurement sites, which is kept in GenbaList.xml under
 * ConfigClass.SaveFolder. Each site also has a folder of the same name, and that folder holds a
 * subfolder named by the site's serial number. The button handlers take the grid's current row
 * through bindingSource_Genba and open GenbaEditForm or confirmation dialogs. They hand the result
 * to GenbaSave or GenbaDelete, which update the folders, the table and the XML file together. The
 * chosen site is shared through ConfigClass, where "none" means no site is selected, and rows for
 * the chosen site are drawn in navy.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Online_RenveLin.DataSet;
using Online_RenveLin.SubClass;

namespace Online_RenveLin
{
    /// <summary>
    /// 現場管理フォーム
    /// </summary>
    public partial class GenbaAdmForm : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GenbaAdmForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 現場リストを取得する
        /// </summary>
        private void GenbaListLoad()
        {
            // If the file does not exist, the table keeps whatever rows it already holds.
            string listPath = Path.Combine(ConfigClass.SaveFolder, "GenbaList.xml");
            if (File.Exists(listPath))
            {
                // Clearing first stops ReadXml from adding the file's rows on top of rows from an
                // earlier load.
                this.dataset_Genba.TGENBA.Clear();
                this.dataset_Genba.TGENBA.ReadXml(listPath);
                // Moves to the row whose name matches the label, so the label must already hold
                // the selected site name before this runs.
                this.bindingSource_Genba.Position = this.bindingSource_Genba.Find("GenbaName", this.label_GenbaName.Text);
            }
        }
        /// <summary>
        /// 現場リストを保存する
        /// </summary>
        private void GenbaSave(GenbaEditForm form, string oldGenba, string oldNum)
        {
            GenbaDataSet.TGENBARow newRow = dataset_Genba.TGENBA.NewTGENBARow();
            newRow.GenbaName = form.GenbaName;
            newRow.LocationName = form.LocationName;
            newRow.SerialNum = form.SerialNum;
            // Dates are stored as text in this exact pattern, and btnEdit_Click parses them back
            // with the same pattern, so the two must change together.
            newRow.StartDate = form.StartDate.ToString("yyyy年MM月dd日");
            // When MiteiFlag is set, no end date is written, so EndDate keeps the column's default
            // value.
            if (!form.MiteiFlag)
            {
                newRow.EndDate = form.EndDate.ToString("yyyy年MM月dd日");
            }
            //新規作成時
            string genbaPath = Path.Combine(ConfigClass.SaveFolder, newRow.GenbaName);
            // A null old name marks a new site, because btnEdit_Click always passes the existing
            // name.
            if (oldGenba == null)
            {
                //現場フォルダを作成する
                Directory.CreateDirectory(genbaPath);
                // Creating the serial-number subfolder also creates the site folder if it does not
                // exist yet.
                Directory.CreateDirectory(Path.Combine(genbaPath, newRow.SerialNum));
            }
            //既存変更時
            else
            {
                //現場名が変わっていれば、フォルダを変更する
                if (oldGenba != newRow.GenbaName)
                {
                    // The site folder is renamed before the serial folder so that the serial
                    // folder is then found under the new site path.
                    Directory.Move(Path.Combine(ConfigClass.SaveFolder, oldGenba), genbaPath);
                }
                //シリアルナンバーが変わっていれば、フォルダを変更する
                if (oldNum != null && newRow.SerialNum != oldNum)
                {
                    Directory.Move(Path.Combine(genbaPath, oldNum), Path.Combine(genbaPath, newRow.SerialNum));
                }
                //現在の現場なら現場設定を変更する
                if (ConfigClass.GenbaName == oldGenba)
                {
                    // Keeps ConfigClass and the label in step when the edited site is the selected
                    // one, so the navy highlight follows the new name.
                    ConfigClass.GenbaName = newRow.GenbaName;
                    ConfigClass.LocationName = newRow.LocationName;
                    ConfigClass.SerialNum = newRow.SerialNum;
                    ConfigClass.StartDate = newRow.StartDate;
                    this.label_GenbaName.Text = newRow.GenbaName;
                }
                //現場リストの古いデータを削除する
                this.bindingSource_Genba.RemoveCurrent();
            }
            //現場リストに新しいデータを追加する
            this.dataset_Genba.TGENBA.Rows.Add(newRow);
            //現場リストファイルを保存する
            string listPath = Path.Combine(ConfigClass.SaveFolder, "GenbaList.xml");
            // Writes the whole dataset after the row's old version has been removed at the current
            // position, which is the row btnEdit_Click read from Current.
            this.dataset_Genba.WriteXml(listPath);
            //最後のデータに移動する
            this.bindingSource_Genba.MoveLast();
        }
        /// <summary>
        /// 現場を削除する
        /// </summary>
        private void GenbaDelete(GenbaDataSet.TGENBARow row)
        {
            string genbaPath = Path.Combine(ConfigClass.SaveFolder, row.GenbaName);
            //削除する現場が現在のデータならデータを消去する
            if (ConfigClass.GenbaName == row.GenbaName)
            {
                this.label_GenbaName.Text = "";
                // "none" is the marker that the Shown and Close handlers test for when no site is
                // selected.
                ConfigClass.GenbaName = "none";
            }
            //フォルダを削除する
            if (Directory.Exists(genbaPath))
            {
                // Deletes recursively, so every file under the site folder is lost; a missing
                // folder is skipped.
                Directory.Delete(genbaPath, true);
            }
            //現場リストから削除する
            this.bindingSource_Genba.RemoveCurrent();
            //現場リストファイルを保存する
            string listPath = Path.Combine(ConfigClass.SaveFolder, "GenbaList.xml");
            // RemoveCurrent above drops the row at the binding position, the same row
            // btnDelete_Click read from Current, before the table is written out.
            this.dataset_Genba.TGENBA.WriteXml(listPath);
        }

        #region フォームイベント
        /// <summary>
        /// フォームが開いた時
        /// </summary>
        private void GenbaAdmForm_Shown(object sender, EventArgs e)
        {
            //現場の設定がなければ現場を設定しない
            if (ConfigClass.GenbaName != "none")
            {
                // The label must be set before GenbaListLoad runs, because that method searches
                // the list for this name.
                this.label_GenbaName.Text = ConfigClass.GenbaName;
            }
            //現場リストを取得する
            GenbaListLoad();
            //初期選択を解除する
            this.dataGridView.CurrentCell = null;
        }
        #endregion

        #region コントロールイベント
        /// <summary>
        /// 新しい現場を登録ボタン
        /// </summary>
        private void btnNewGenba_Click(object sender, EventArgs e)
        {
            // Changes are saved only when the dialog returns OK; the using block disposes of the
            // dialog either way.
            using (GenbaEditForm genbaEditForm = new GenbaEditForm(true))
            {
                if (genbaEditForm.ShowDialog() == DialogResult.OK)
                {
                    // Passing null for the old name and serial makes GenbaSave create new folders
                    // instead of renaming.
                    GenbaSave(genbaEditForm, null, null);
                }
            }
        }
        /// <summary>
        /// 選択ボタン
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            object current = this.bindingSource_Genba.Current;
            // Current is null when the list has no rows, and nothing happens then.
            if (current != null)
            {
                GenbaDataSet.TGENBARow row = (GenbaDataSet.TGENBARow)((DataRowView)current).Row;
                this.label_GenbaName.Text = row.GenbaName;
                ConfigClass.GenbaName = row.GenbaName;
                ConfigClass.LocationName = row.LocationName;
                ConfigClass.SerialNum = row.SerialNum;
                ConfigClass.StartDate = row.StartDate;
                // Repainting raises CellFormatting again, so the newly chosen site is drawn in
                // navy and the previous one goes back to black.
                this.dataGridView.Invalidate();
            }
        }
        /// <summary>
        /// 削除ボタン
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            object current = this.bindingSource_Genba.Current;
            if (current != null)
            {
                GenbaDataSet.TGENBARow row = (GenbaDataSet.TGENBARow)((DataRowView)current).Row;
                // Deletion needs two OK answers in a row; Cancel at either dialog leaves
                // everything untouched.
                DialogResult dr1 = MessageBox.Show(
                    "【 " + row.GenbaName + " 】\n\n" +
                    "この現場を削除します。\n" +
                    "含まれるすべてのデータも消え、復帰することはできません。\n" +
                    "削除してもよろしいですか？", "現場削除",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr1 == DialogResult.OK)
                {
                    DialogResult dr2 = MessageBox.Show(
                    "【 " + row.GenbaName + " 】\n\n" +
                    "本当に削除してもよろしいですか？", "現場削除",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (dr2 == DialogResult.OK)
                    {
                        GenbaDelete(row);
                    }
                }
            }
        }
        /// <summary>
        /// 編集ボタン
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            object current = this.bindingSource_Genba.Current;
            if (current != null)
            {
                GenbaDataSet.TGENBARow row = (GenbaDataSet.TGENBARow)((DataRowView)current).Row;
                using (GenbaEditForm editForm = new GenbaEditForm(false))
                {
                    editForm.GenbaName = row.GenbaName;
                    editForm.LocationName = row.LocationName;
                    editForm.SerialNum = row.SerialNum;
                    // Parses with the pattern GenbaSave writes; because the provider is null, the
                    // current culture is used.
                    editForm.StartDate = DateTime.ParseExact(row.StartDate, "yyyy年MM月dd日", null);
                    // For "未定", the edit form's MiteiFlag and EndDate keep their defaults.
                    if (row.EndDate != "未定")
                    {
                        editForm.MiteiFlag = false;
                        editForm.EndDate = DateTime.ParseExact(row.EndDate, "yyyy年MM月dd日", null);
                    }
                    if (editForm.ShowDialog() == DialogResult.OK)
                    {
                        // The old name and serial let GenbaSave rename the folders and replace
                        // this row.
                        GenbaSave(editForm, row.GenbaName, row.SerialNum);
                    }
                }                
            }
        }
        /// <summary>
        /// 閉じるボタン
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // With no site selected, the user is warned that the software will end; Cancel keeps
            // this form open.
            if (ConfigClass.GenbaName == "none")
            {
                DialogResult dr = MessageBox.Show(
                    "現場が選択されていません。\n" +
                    "ソフトは終了しますがよろしいですか？",
                    "現場未選択", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }
        /// <summary>
        /// データグリッドビューのセルを書式設定する
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 0 is the frozen site-name column, so each row is styled once from that cell.
            if (e.ColumnIndex == 0)
            {
                string value = e.Value.ToString();
                if (value == ConfigClass.GenbaName)
                {
                    int rn = e.RowIndex;
                    // The style is set on the row, so the whole row turns navy, and it stays navy
                    // while selected.
                    this.dataGridView.Rows[rn].DefaultCellStyle.ForeColor = Color.Navy;
                    this.dataGridView.Rows[rn].DefaultCellStyle.SelectionForeColor = Color.Navy;
                }
                else
                {
                    // Resets rows that were highlighted earlier, because row styles persist
                    // between paints.
                    int rn = e.RowIndex;
                    this.dataGridView.Rows[rn].DefaultCellStyle.ForeColor = Color.Black;
                    this.dataGridView.Rows[rn].DefaultCellStyle.SelectionForeColor = Color.White;
                }
            }
        }
        #endregion
    }
}
