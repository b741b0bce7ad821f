/*
 * Shows one instrument's data for a chosen day as four graph controls: computed values and
 * instantaneous values, each for PH and DK. The yyyyMMdd folders found under the instrument folder
 * become the calendar marks. DaySetting loads the selected day's folder and hands the datasets and
 * the date to all four controls. GraphView then redraws every control from the radio buttons and
 * check boxes. A date change runs both steps in that order, while the radio buttons and check
 * boxes only redraw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Online_RenveLin.DataSet;
using Online_RenveLin.SubClass;

namespace Online_RenveLin
{
    /// <summary>
    /// データ表示画面（演算値・瞬時値のグラフ）
    /// </summary>
    public partial class DataViewForm : Form
    {
        #region 宣言

        /// <summary>
        /// 1日分の演算クラス
        /// </summary>
        private EnzanClass _enzan;

        /// <summary>
        /// 計測器のフォルダ
        /// </summary>
        private string _serialPath;

        /// <summary>
        /// データのある日の一覧（カレンダーのマーク）
        /// </summary>
        private List<DateTime> _dataListDays;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataViewForm(ColorItem colorItem, AlarmItem alarmItemPH, AlarmItem alarmItemDK, byte typeDK)
        {
            InitializeComponent();
            _enzan = new EnzanClass(alarmItemPH, alarmItemDK);
            // The day folders live under SaveFolder, then GenbaName, then SerialNum, and each is
            // named yyyyMMdd from the day it holds.
            _serialPath = Path.Combine(Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName), ConfigClass.SerialNum);
            _dataListDays = new List<DateTime>();
            // The day list is filled once, at construction, so day folders created while the form
            // is open get no calendar mark.
            DataListGet();

            enzanGpPHControl._ParentForm = this;
            enzanGpPHControl.ColorItem = colorItem;
            enzanGpPHControl.AlarmItem = alarmItemPH;
            enzanGpPHControl.StartSetting();
            enzanGpDKControl._ParentForm = this;
            enzanGpDKControl.ColorItem = colorItem;
            enzanGpDKControl.AlarmItem = alarmItemDK;
            // Only the DK computed control receives typeDK in its StartSetting call.
            enzanGpDKControl.StartSetting(typeDK);

            // 瞬時値はデータと日付を渡してから初期設定する
            DaySetting();
            momentGpPHControl.ColorItem = colorItem;
            momentGpPHControl.AlarmItem = alarmItemPH;
            momentGpPHControl.StartSetting();
            momentGpDKControl.ColorItem = colorItem;
            momentGpDKControl.AlarmItem = alarmItemDK;
            momentGpDKControl.StartSetting();
            // A typeDK of 0 selects level range 0 on the DK instantaneous graph, and any other
            // value selects range 1.
            momentGpDKControl.comboBox_LevelRange_SelectionChangeCommitted(typeDK == 0 ? 0 : 1);
            // The first draw uses whatever radio button and check box state the designer left
            // checked.
            GraphView();
        }

        #endregion

        #region データ設定

        /// <summary>
        /// データのある日（計測器フォルダ下の yyyyMMdd フォルダ）を集める
        /// </summary>
        private void DataListGet()
        {
            DateTime day;
            // 計測器フォルダがまだない（データのない）ときは印のない一覧のまま
            if (!Directory.Exists(_serialPath)) return;
            foreach (DirectoryInfo dir in new DirectoryInfo(_serialPath).GetDirectories())
            {
                // Folder names that do not parse exactly as eight-digit yyyyMMdd are skipped and
                // get no calendar mark. The null provider means the current culture is used.
                if (DateTime.TryParseExact(dir.Name, "yyyyMMdd", null, DateTimeStyles.None, out day))
                {
                    // The days are kept in the order GetDirectories returns them and are not
                    // sorted.
                    _dataListDays.Add(day);
                }
            }
        }

        /// <summary>
        /// 選択日のデータを読み込み各コントロールに渡す
        /// </summary>
        private void DaySetting()
        {
            // Date drops the time of day, so the folder name, the label and SelectDt all refer to
            // midnight of the picked day.
            DateTime day = dateTimePicker_Date.Value.Date;
            string dayFolder = Path.Combine(_serialPath, day.ToString("yyyyMMdd"));
            label_DatePicker.Text = day.ToString("yyyy/MM/dd (ddd)");

            // The computed datasets are reloaded into the same _enzan instance, so the assignments
            // below must follow this call.
            _enzan.Load(dayFolder, true);
            enzanGpPHControl.SelectDt = day;
            enzanGpPHControl.Graph.Ds01 = _enzan.DsPH_01;
            enzanGpPHControl.Graph.Ds10 = _enzan.DsPH_10;
            enzanGpPHControl.Graph.Ds60 = _enzan.DsPH_60;
            enzanGpPHControl.Graph.DsDD = _enzan.DsPH_DD;
            // The PH and DK computed controls share the same four CM datasets and differ only in
            // their own 01/10/60/DD sets.
            enzanGpPHControl.Graph.DsCM01 = _enzan.DsCM_01;
            enzanGpPHControl.Graph.DsCM10 = _enzan.DsCM_10;
            enzanGpPHControl.Graph.DsCM60 = _enzan.DsCM_60;
            enzanGpPHControl.Graph.DsCMDD = _enzan.DsCM_DD;
            enzanGpDKControl.SelectDt = day;
            enzanGpDKControl.Graph.Ds01 = _enzan.DsDK_01;
            enzanGpDKControl.Graph.Ds10 = _enzan.DsDK_10;
            enzanGpDKControl.Graph.Ds60 = _enzan.DsDK_60;
            enzanGpDKControl.Graph.DsDD = _enzan.DsDK_DD;
            enzanGpDKControl.Graph.DsCM01 = _enzan.DsCM_01;
            enzanGpDKControl.Graph.DsCM10 = _enzan.DsCM_10;
            enzanGpDKControl.Graph.DsCM60 = _enzan.DsCM_60;
            enzanGpDKControl.Graph.DsCMDD = _enzan.DsCM_DD;

            // 瞬時値の2つはそれぞれ RowFilter を掛けるので別のデータセットにする
            RENVELINDataSet ds = EnzanClass.ReadDay(dayFolder);
            momentGpPHControl.GpSource = ds;
            momentGpPHControl.SelectDt = day;
            // Copy is declared to return DataSet, so the result is cast back to the typed dataset.
            momentGpDKControl.GpSource = (RENVELINDataSet)ds.Copy();
            momentGpDKControl.SelectDt = day;
        }

        /// <summary>
        /// 選択中の演算値と演算範囲で全グラフを表示する
        /// </summary>
        private void GraphView()
        {
            // Gp01 maps to 1 and Gp60 maps to 60; any other state, including Gp10, falls through
            // to 10.
            byte type = radioButton_Gp01.Checked ? (byte)1 : radioButton_Gp60.Checked ? (byte)60 : (byte)10;
            bool outOfLimit = checkBox_EnzanRangeExceptOutOfLimit.Checked;
            bool exceptMaintenance = checkBox_EnzanRangeExceptMaintenance.Checked;
            // Only the computed controls take the interval type; the instantaneous controls take
            // just the two exclusion flags.
            enzanGpPHControl.GraphView(type, outOfLimit, exceptMaintenance);
            enzanGpDKControl.GraphView(type, outOfLimit, exceptMaintenance);
            momentGpPHControl.GraphView(outOfLimit, exceptMaintenance);
            // GridSet runs after each instantaneous GraphView.
            momentGpPHControl.GridSet();
            momentGpDKControl.GraphView(outOfLimit, exceptMaintenance);
            momentGpDKControl.GridSet();
        }

        #endregion

        #region レベルレンジ連動

        /// <summary>
        /// ｐＨ演算値のレベルレンジを瞬時値にも反映する
        /// </summary>
        public void comboBox_LevelRange_SelectionChangeCommittedPH(int levelRange)
        {
            momentGpPHControl.comboBox_LevelRange_SelectionChangeCommitted(levelRange);
        }

        /// <summary>
        /// 濁度演算値のレベルレンジを瞬時値にも反映する
        /// </summary>
        public void comboBox_LevelRange_SelectionChangeCommittedDK(int levelRange)
        {
            momentGpDKControl.comboBox_LevelRange_SelectionChangeCommitted(levelRange);
        }

        #endregion

        #region コントロールのイベント

        /// <summary>
        /// 日付を開くカレンダーを表示する
        /// </summary>
        private void label_DatePicker_MouseDown(object sender, MouseEventArgs e)
        {
            // The calendar receives the picker itself, so a date chosen there changes its Value
            // and raises dateTimePicker_Date_ValueChanged here.
            var f = new CalendarForm();
            f.DateControl = dateTimePicker_Date;
            // The calendar gets a snapshot array of the marked days.
            f.DataListDays = _dataListDays.ToArray();
            // The calendar opens modeless at 70 and 55 pixels right of and below this form's
            // top-left corner.
            f.Location = new Point(this.Location.X + 70, this.Location.Y + 55);
            f.Show();
        }

        /// <summary>
        /// 日付の変更で読み込み直す
        /// </summary>
        private void dateTimePicker_Date_ValueChanged(object sender, EventArgs e)
        {
            // The data is reloaded before redrawing, so the graphs never draw the previous day's
            // datasets.
            DaySetting();
            GraphView();
        }

        /// <summary>
        /// 演算値（1分・10分・1時間）の切替
        /// </summary>
        private void radioButton_Gp_CheckedChanged(object sender, EventArgs e)
        {
            // 外れた側の通知は無視する
            if (((RadioButton)sender).Checked)
            {
                // Switching buttons raises CheckedChanged on both the unchecked and the checked
                // one, so this test limits the redraw to one per switch.
                GraphView();
            }
        }

        /// <summary>
        /// 演算範囲（規制値範囲外・メンテナンス中を除く）の切替
        /// </summary>
        private void checkBox_EnzanRange_CheckedChanged(object sender, EventArgs e)
        {
            // Only a redraw is needed, because the loaded data does not depend on these flags.
            GraphView();
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        private void DataViewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // EndDispose is called only on the two computed controls.
            enzanGpPHControl.EndDispose();
            enzanGpDKControl.EndDispose();
        }

        #endregion
    }
}
