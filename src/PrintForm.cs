/*
 * Shows a dialog where the user chooses a daily or monthly report, a range of measurement dates
 * and, for daily reports, an hour range, then builds and previews that report. On Shown, the form
 * scans the serial-number folder for day folders named as yyyyMMdd dates, and those dates are
 * passed to the calendar pop-ups. Clicking the date labels opens those pop-ups, which write into
 * two date pickers whose ValueChanged handlers refresh the labels. Printing walks the chosen days
 * in order, loads each day folder into one shared EnzanClass and copies its data sets into a print
 * builder. A progress dialog stays open during the walk, and the finished report then goes to a
 * modal PreviewForm.
 */
using Online_RenveLin.SubClass;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Online_RenveLin
{
    public partial class PrintForm : Form
    {
        #region 宣言

        /// <summary>
        /// Created once with the PH and DK alarm items and reused for every day; each Load replaces
        /// its data sets, so the print loops copy them into the builder before loading the next
        /// day.
        /// </summary>
        EnzanClass _enzan;
        /// <summary>
        /// Save folder combined with the site name, fixed when the form is constructed.
        /// </summary>
        String _genbaPath;
        /// <summary>
        /// Empty until PrintForm_Shown runs DataListGet; every print method builds day-folder paths
        /// under it.
        /// </summary>
        String _serialPath;
        /// <summary>
        /// Twenty-four end-hour labels, "01:00" through "24:00"; index i means an end at hour i+1,
        /// which lets the end combo be rebuilt from a start index.
        /// </summary>
        String[] _endTimesStr;

        /// <summary>
        /// Distinct dates parsed from day-folder names, handed to the calendar forms as an array.
        /// </summary>
        List<DateTime> _dataListDays;

        /// <summary>
        /// 色分け設定クラス
        /// </summary>
        ColorItem _colorItem;

        /// <summary>
        /// PH基準値設定クラス。
        /// </summary>
        AlarmItem _alarmItemPH;

        /// <summary>
        /// DK基準値設定クラス。
        /// </summary>
        AlarmItem _alarmItemDK;

        /// <summary>
        /// 警報レベル範囲(DK)。
        /// </summary>
        int _dkLevelRange;

        /// <summary>
        /// 警報レベル範囲(PH)。
        /// </summary>
        int _phLevelRange;
        
        #endregion

        #region メソッド

        /// <summary>
        /// Disposes the designer's component container, which holds the tooltip, only when called
        /// with disposing true; the base form then releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PrintForm(ColorItem colorItem, AlarmItem alarmItemPH, AlarmItem alarmItemDK, int dkLevelRange, int phLevelRange)
        {
            InitializeComponent();
            // The settings are stored before _initialize because it builds EnzanClass from the two
            // alarm items.
            this._colorItem = colorItem;
            this._alarmItemPH = alarmItemPH;
            this._alarmItemDK = alarmItemDK;
            this._dkLevelRange = dkLevelRange;
            this._phLevelRange = phLevelRange;
            this._initialize();
        }

        #endregion

        #region 初期設定

        private void _initialize()
        {
            this._enzan = new EnzanClass(this._alarmItemPH, this._alarmItemDK);
            this._serialPath="";
            // Only the site part of the path is resolved here; the serial number is appended later
            // in DataListGet, when the form is first shown.
            this._genbaPath = Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName);
            this._dataListDays = new List<DateTime>();
            this.EndTimesArrSetting();
        }

        /// <summary>
        /// Fills _endTimesStr by stepping whole hours from midnight today.
        /// </summary>
        private void EndTimesArrSetting()
        {
            _endTimesStr = new String[24];
            var presetTime = DateTime.Today;
            presetTime=presetTime.AddHours(1);
            // Runs 23 times, giving "01:00" at index 0 up to "23:00" at index 22.
            for (int i = 0; i < 23; i++)
            {
                _endTimesStr[i] = presetTime.ToString("HH:mm");
                presetTime = presetTime.AddHours(1);
            }
            // Written literally because one more hour would roll over to the next day and format
            // as "00:00".
            _endTimesStr[23] = "24:00";
        }
        #endregion
        #region フォーム関連イベント関連
        /// <summary>
        /// フォーム表示後。
        /// </summary>
        private void PrintForm_Shown(object sender, EventArgs e)
        {
            // Help is applied first, then the date folders are scanned and _serialPath is set, so
            // printing depends on this handler having run.
            this.HelpSetting();
            this.DataListGet();

            // Index 0 is "00:00" and index 23 is "24:00" in the designer's lists, so the default
            // range covers the whole day.
            this.comboBox_StartTime.SelectedIndex = 0;
            this.comboBox_EndTime.SelectedIndex = 23;
        }
        #endregion

        #region 計測データ取得
        /// <summary>
        /// データ一覧の取得を行います。
        /// </summary>
        private void DataListGet()
        {
            // Resolves the serial folder and resets the start label to the dashed placeholder, so
            // Valid requires a date to be picked again.
            this._serialPath = Path.Combine(this._genbaPath, ConfigClass.SerialNum);
            this.label_StartDatePicker.Text = "---------------";
            // The list is cleared only when the folder exists; a missing folder adds nothing.
            if (Directory.Exists(this._serialPath))
            {
                this._dataListDays.Clear();
                DirectoryInfo di = new DirectoryInfo(this._serialPath);
                DirectoryInfo[] dirs = di.GetDirectories();

                if (dirs.Length > 0)
                {
                    DateTime dirDateDetail;
                    foreach (DirectoryInfo dir in dirs)
                    {
                        // Only names that parse exactly as yyyyMMdd count, for example an
                        // eight-digit all-numeric name; other folders are ignored. The null
                        // provider means the current culture's calendar is used.
                        if (DateTime.TryParseExact(dir.Name,"yyyyMMdd",null,System.Globalization.DateTimeStyles.None,out dirDateDetail))
                        {
                            // Keeps the list free of duplicates before it is handed to the
                            // calendars.
                            if (this._dataListDays.IndexOf(dirDateDetail) == -1)
                            {
                                this._dataListDays.Add(dirDateDetail);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region フォームヘルプモード切替
        private void HelpSetting()
        {
            // The form's tooltips follow the global help flag; the daily options control applies
            // its own help setting, and the monthly control is not told.
            this.toolTip.Active = ConfigClass.OpHelpFlag;
            this.reportDaylyControl.HelpSetting();
        }
        #endregion

        #region 出力前の共通チェック
        /// <summary>
        /// 共通チェック
        /// </summary>
        /// <returns>true:問題なし、false:エラー</returns>
        private Boolean Valid()
        {
            // The dashed placeholder means no start date has been chosen. The end date is not
            // checked separately, because choosing a start date also copies it to the end picker.
            if (this.label_StartDatePicker.Text == "---------------")
            {
                MessageBox.Show("測定日を選択してください。", "必須確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;   
            }
            // Compares the full picker values, time of day included, while the print loops use
            // only the date parts.
            if (dateTimePicker_StartDate.Value > dateTimePicker_EndDate.Value)
            {
                MessageBox.Show("測定日の指定が正しくありません。\r\n終了日が開始日よりも過去になっています。", "必須確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            
            return true;
        }
        #endregion

        #region 日報印刷条件チェック
        /// <summary>
        /// 日報印刷条件チェック
        /// </summary>
        /// <returns>true:OK,false:NG</returns>
        private Boolean ValidDaily()
        {
            // At least one of the two average outputs must be selected; DaylyWPPrint relies on
            // this to always pick one of its three paths.
            if (!reportDaylyControl.AvgPHFlag && !reportDaylyControl.AvgDKFlag)
            {
                MessageBox.Show("印刷する項目を選択してください。\r\n平均濁度、平均ｐＨ、いずれのチェックも入っていません。", "必須確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }
        #endregion

        #region 日報印刷

        /// <summary>
        /// 日報印刷を行います。
        /// </summary>
        private void DaylyPrint()
        {
            //それぞれのタスクの定義。
            PrintEnzanBoth printEnzanBoth = new PrintEnzanBoth(
                this._colorItem,
                this._alarmItemPH,
                this._alarmItemDK,
                this.checkBox_PrintDate.Checked,
                reportDaylyControl.Tokki);

            //プログレスバーのタスク。
            using (var pb = new ProgressDialog())
            {
                // The progress dialog is shown modelessly, so the loop below calls
                // Application.DoEvents once per day to keep the interface responsive.
                pb.Show();

                // The builder must be prepared before the time range is added and before any day
                // is set.
                printEnzanBoth.StartSetting();
                // The combo items are "HH:mm" strings, for example "00:00" and "24:00" for a full
                // day.
                printEnzanBoth.TimeAreaAdd(dateTimePicker_StartDate.Value.Date, dateTimePicker_EndDate.Value.Date,
                    comboBox_StartTime.SelectedItem.ToString(), this.comboBox_EndTime.SelectedItem.ToString());

                // Includes both ends and steps one calendar day at a time; a start on day 1 and an
                // end on day 3 gives three passes.
                for (DateTime printDate = dateTimePicker_StartDate.Value.Date;
                    dateTimePicker_EndDate.Value.Date >= printDate;
                    printDate = printDate.AddDays(1))
                {
                    String dir = printDate.ToString("yyyyMMdd");
                    String targetDir = Path.Combine(this._serialPath, dir);

                    // Loads this day's folder into the shared _enzan, replacing the data sets from
                    // the previous day.
                    this._enzan.Load(targetDir, true);

                    // The PH, DK and shared CM sets at each granularity are copied across before
                    // DaySetting uses them for this day.
                    printEnzanBoth.DsPH_01 = this._enzan.DsPH_01;
                    printEnzanBoth.DsPH_10 = this._enzan.DsPH_10;
                    printEnzanBoth.DsPH_60 = this._enzan.DsPH_60;
                    printEnzanBoth.DsPH_DD = this._enzan.DsPH_DD;
                    printEnzanBoth.DsDK_01 = this._enzan.DsDK_01;
                    printEnzanBoth.DsDK_10 = this._enzan.DsDK_10;
                    printEnzanBoth.DsDK_60 = this._enzan.DsDK_60;
                    printEnzanBoth.DsDK_DD = this._enzan.DsDK_DD;

                    printEnzanBoth.DsCM01 = this._enzan.DsCM_01;
                    printEnzanBoth.DsCM10 = this._enzan.DsCM_10;
                    printEnzanBoth.DsCM60 = this._enzan.DsCM_60;
                    printEnzanBoth.DsCMDD = this._enzan.DsCM_DD;

                    // Passes the graph interval, the two exclusion options, both alarm level
                    // ranges and the yyyyMMdd folder name for this day.
                    printEnzanBoth.DaySetting(this.reportDaylyControl.GpMinFlag,
                        this.reportDaylyControl.EnzanRangeExceptOutOfLimit,
                        this.reportDaylyControl.EnzanRangeExceptMaintenance,
                        this._dkLevelRange, this._phLevelRange, dir);

                    Application.DoEvents();
                }
            }           

            // The preview opens only after the progress dialog has been disposed, and it blocks
            // until the user closes it.
            using (PreviewForm wpForm = new PreviewForm())
            {
                wpForm.ReportSource = printEnzanBoth.Report;                
                wpForm.ShowDialog();
            }
        }

        /// <summary>
        /// 日報印刷を行います。
        /// </summary>
        private void DaylyPrintPH()
        {
            //それぞれのタスクの定義。
            PrintEnzanPH printEnzan = new PrintEnzanPH(
                this._colorItem,
                this._alarmItemPH,
                this.checkBox_PrintDate.Checked,
                reportDaylyControl.Tokki);

            //プログレスバーのタスク。
            using (var pb = new ProgressDialog())
            {
                // Same sequence as DaylyPrint, but it uses only the PH builder.
                pb.Show();

                printEnzan.StartSetting();
                printEnzan.TimeAreaAdd(dateTimePicker_StartDate.Value.Date, dateTimePicker_EndDate.Value.Date,
                    comboBox_StartTime.SelectedItem.ToString(), this.comboBox_EndTime.SelectedItem.ToString());

                for (DateTime printDate = dateTimePicker_StartDate.Value.Date;
                    dateTimePicker_EndDate.Value.Date >= printDate;
                    printDate = printDate.AddDays(1))
                {
                    String dir = printDate.ToString("yyyyMMdd");
                    String targetDir = Path.Combine(this._serialPath, dir);

                    this._enzan.Load(targetDir, true);

                    // Only the PH sets go into the single-item fields, along with the shared CM
                    // sets.
                    printEnzan.Ds01 = this._enzan.DsPH_01;
                    printEnzan.Ds10 = this._enzan.DsPH_10;
                    printEnzan.Ds60 = this._enzan.DsPH_60;
                    printEnzan.DsDD = this._enzan.DsPH_DD;

                    printEnzan.DsCM01 = this._enzan.DsCM_01;
                    printEnzan.DsCM10 = this._enzan.DsCM_10;
                    printEnzan.DsCM60 = this._enzan.DsCM_60;
                    printEnzan.DsCMDD = this._enzan.DsCM_DD;

                    // Takes only the PH level range.
                    printEnzan.DaySetting(this.reportDaylyControl.GpMinFlag,
                        this.reportDaylyControl.EnzanRangeExceptOutOfLimit,
                        this.reportDaylyControl.EnzanRangeExceptMaintenance,
                        this._phLevelRange, dir);

                    Application.DoEvents();
                }
            }

            using (PreviewForm wpForm = new PreviewForm())
            {
                wpForm.ReportSource = printEnzan.Report;                
                wpForm.ShowDialog();
            }
        }

        /// <summary>
        /// 日報印刷を行います。
        /// </summary>
        private void DaylyPrintDK()
        {
            //それぞれのタスクの定義。
            PrintEnzanDK printEnzan = new PrintEnzanDK(
                this._colorItem,
                this._alarmItemDK,
                this.checkBox_PrintDate.Checked,
                reportDaylyControl.Tokki);

            //プログレスバーのタスク。
            using (var pb = new ProgressDialog())
            {
                // Same sequence as DaylyPrintPH, but it uses the DK builder, DK data sets and the
                // DK level range.
                pb.Show();

                printEnzan.StartSetting();
                printEnzan.TimeAreaAdd(dateTimePicker_StartDate.Value.Date, dateTimePicker_EndDate.Value.Date,
                    comboBox_StartTime.SelectedItem.ToString(), this.comboBox_EndTime.SelectedItem.ToString());

                for (DateTime printDate = dateTimePicker_StartDate.Value.Date;
                dateTimePicker_EndDate.Value.Date >= printDate;
                printDate = printDate.AddDays(1))
                {
                    String dir = printDate.ToString("yyyyMMdd");
                    String targetDir = Path.Combine(this._serialPath, dir);

                    this._enzan.Load(targetDir, true);

                    printEnzan.Ds01 = this._enzan.DsDK_01;
                    printEnzan.Ds10 = this._enzan.DsDK_10;
                    printEnzan.Ds60 = this._enzan.DsDK_60;
                    printEnzan.DsDD = this._enzan.DsDK_DD;

                    printEnzan.DsCM01 = this._enzan.DsCM_01;
                    printEnzan.DsCM10 = this._enzan.DsCM_10;
                    printEnzan.DsCM60 = this._enzan.DsCM_60;
                    printEnzan.DsCMDD = this._enzan.DsCM_DD;

                    printEnzan.DaySetting(this.reportDaylyControl.GpMinFlag,
                        this.reportDaylyControl.EnzanRangeExceptOutOfLimit,
                        this.reportDaylyControl.EnzanRangeExceptMaintenance,
                        this._dkLevelRange, dir);

                    Application.DoEvents();
                }
            }

            using (PreviewForm wpForm = new PreviewForm())
            {
                wpForm.ReportSource = printEnzan.Report;                
                wpForm.ShowDialog();
            }
        }

        /// <summary>
        /// 日報印刷を行います
        /// </summary>
        private void DaylyWPPrint()
        {
            // Both averages selected uses the combined builder, and a single selection uses its
            // own builder. With neither selected nothing prints, which ValidDaily already
            // prevents.
            if (this.reportDaylyControl.AvgPHFlag && this.reportDaylyControl.AvgDKFlag)
            {
                this.DaylyPrint();
            }
            else if (this.reportDaylyControl.AvgPHFlag)
            {
                this.DaylyPrintPH();
            }
            else if (this.reportDaylyControl.AvgDKFlag)
            {
                this.DaylyPrintDK();
            }
        }
        #endregion

        #region 月報印刷
        /// <summary>
        /// 月報印刷を行います。
        /// </summary>
        private void MonthlyWPPrint()
        {
            // The monthly builder takes no colour or alarm settings, only the print-date flag and
            // the notes text.
            PrintEnzanMonthly printEnzan =
                new PrintEnzanMonthly(this.checkBox_PrintDate.Checked, reportMonthlyControl.Tokki);

            // Snaps the start to the first day of its month.
            DateTime startDay = new DateTime(this.dateTimePicker_StartDate.Value.Date.Year,
                dateTimePicker_StartDate.Value.Date.Month, 1);

            // The end bound is the first day of the month after the end month and is excluded. A
            // March start with a May end walks from the first of March up to, but not including,
            // the first of June.
            DateTime endDay = new DateTime(this.dateTimePicker_EndDate.Value.Date.Year,
               dateTimePicker_EndDate.Value.Date.Month, 1);
            endDay = endDay.AddMonths(1);

            // Tracks the month of the day being processed, so a month boundary can be detected.
            int compMonth = startDay.Month;

            //プログレスバーのタスク。
            using (var pb = new ProgressDialog())
            {
                pb.Show();

                printEnzan.StartSetting();
                printEnzan.DayAreaAdd(startDay, endDay);

                while (endDay > startDay)
                {
                    // On the first day of a new month, the previous month is closed; startDay
                    // minus one day is that month's last day, formatted as yyyyMM.
                    if (compMonth != startDay.Month)
                    {
                        printEnzan.MonthSetting(startDay.AddDays(-1).ToString("yyyyMM"));
                        compMonth = startDay.Month;
                    }

                    String dir = startDay.ToString("yyyyMMdd");
                    String targetDir = Path.Combine(this._serialPath, dir);

                    this._enzan.Load(targetDir, true);
                    
                    // Only the daily (DD) PH and DK sets are used for the monthly report.
                    printEnzan.DsPH_DD = this._enzan.DsPH_DD;
                    printEnzan.DsDK_DD = this._enzan.DsDK_DD;

                    printEnzan.DaySetting();

                    startDay = startDay.AddDays(1);

                    Application.DoEvents();
                }
                // After the loop startDay equals endDay, so one day earlier falls in the final
                // month, which has not been closed inside the loop.
                printEnzan.MonthSetting(startDay.AddDays(-1).ToString("yyyyMM"));
            }

            using (PreviewForm wpForm = new PreviewForm())
            {
                wpForm.ReportSource = printEnzan.Report;
                wpForm.ShowDialog();
            }
        }
        #endregion

        #region コントロール関連のイベント

        /// <summary>
        /// 印刷ボタンを押下。
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Disabled so repeated clicks cannot start a second print while one runs; the finally
            // block re-enables it even if printing throws.
            this.button_Print.Enabled = false;
            try
            {
                if (this.Valid() == true)
                {
                    // The monthly path skips ValidDaily, and the hour range is not used.
                    if (this.radioButton_DailyReport.Checked == true)//日報
                    {
                        if (this.ValidDaily() == true)
                        {
                            this.DaylyWPPrint();                            
                        }
                    }
                    else//月報
                    {
                        this.MonthlyWPPrint();
                    }                    
                }
            }
            finally
            {
                this.button_Print.Enabled = true;
            }
        }

        /// <summary>
        /// 開始カレンダー、テキストボックスより値を読みます。
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // The label shows year and month for monthly reports and the full date with weekday
            // for daily ones.
            if (radioButton_MonthlyReport.Checked == true)
            {
                this.label_StartDatePicker.Text = dateTimePicker_StartDate.Value.ToString("yyyy年MM月");
            }
            else
            {
                this.label_StartDatePicker.Text = dateTimePicker_StartDate.Value.ToString("yyyy/MM/dd (ddd)");
            }
            // Copying the start into the end picker resets the end date on every start change.
            // When the value differs, this raises dateTimePicker2_ValueChanged, which updates the
            // end label.
            this.dateTimePicker_EndDate.Value = dateTimePicker_StartDate.Value;
        }

        /// <summary>
        /// 開始カレンダーを開きます。
        /// </summary>
        private void labDatePicker1_MouseDown(object sender, MouseEventArgs e)
        {
            // Opens a modeless month or day calendar bound to the start picker and the known data
            // dates, placed at a fixed offset from the form's top-left corner.
            if (radioButton_MonthlyReport.Checked == true)
            {
                var f = new CalendarMForm();
                f.DateControl = dateTimePicker_StartDate;
                f.DataListDays = this._dataListDays.ToArray();
                f.Location = new Point(this.Location.X + 70, this.Location.Y + 105);
                f.Show();
            }
            else
            {
                var f = new CalendarForm();
                f.DateControl = dateTimePicker_StartDate;
                f.DataListDays = this._dataListDays.ToArray();
                f.Location = new Point(this.Location.X + 70, this.Location.Y + 105);
                f.Show();
            }
        }

        /// <summary>
        /// 終了カレンダー、テキストボックスより値を読みます。
        /// </summary>
        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // Formats the end label the same way as the start label; unlike the start handler, it
            // copies nothing back.
            if (radioButton_MonthlyReport.Checked == true)
            {
                this.label_EndDatePicker.Text = dateTimePicker_EndDate.Value.ToString("yyyy年MM月");
            }
            else
            {
                this.label_EndDatePicker.Text = dateTimePicker_EndDate.Value.ToString("yyyy/MM/dd (ddd)");
            }
        }

        /// <summary>
        /// 終了カレンダーを開きます。
        /// </summary>
        private void labDatePicker2_MouseDown(object sender, MouseEventArgs e)
        {
            // Same as labDatePicker1_MouseDown but bound to the end picker, placed 120 pixels
            // further right.
            if (radioButton_MonthlyReport.Checked == true)
            {
                var f = new CalendarMForm();
                f.DateControl = dateTimePicker_EndDate;
                f.DataListDays = this._dataListDays.ToArray();
                f.Location = new Point(this.Location.X + 190, this.Location.Y + 105);
                f.Show();
            }
            else
            {
                var f = new CalendarForm();
                f.DateControl = dateTimePicker_EndDate;
                f.DataListDays = this._dataListDays.ToArray();
                f.Location = new Point(this.Location.X + 190, this.Location.Y + 105);
                f.Show();
            }
        }

        /// <summary>
        /// 時刻制約の変更
        /// </summary>
        private void cmbTimeSt_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Start index s means hour s, so the end list is rebuilt from _endTimesStr[s] onward.
            // For "05:00" (index 5) the end choices are "06:00" through "24:00", which is 19
            // items.
            int setStartTime = this.comboBox_StartTime.SelectedIndex;
            this.comboBox_EndTime.Items.Clear();
            for (;setStartTime < _endTimesStr.Length;setStartTime++)
            {
                this.comboBox_EndTime.Items.Add(_endTimesStr[setStartTime]);
            }
            // Any earlier end choice is dropped, and the last entry, "24:00", becomes selected.
            this.comboBox_EndTime.SelectedIndex = this.comboBox_EndTime.Items.Count - 1;
        }

        /// <summary>
        /// 日報印刷の設定に切り替えます
        /// </summary>
        private void radioButton_DaylyReport_Click(object sender, EventArgs e)
        {
            // Shows the daily options and enables the hour combos. Labels already showing a date
            // are reformatted to day form, and the placeholder is left as it is.
            reportDaylyControl.Visible = true;
            reportMonthlyControl.Visible = false;
            this.comboBox_StartTime.Enabled = true;
            this.comboBox_EndTime.Enabled = true;
            if (label_StartDatePicker.Text != "---------------")
            {
                label_StartDatePicker.Text = dateTimePicker_StartDate.Value.ToString("yyyy/MM/dd (ddd)");
            }
            if (label_EndDatePicker.Text != "---------------")
            {
                label_EndDatePicker.Text = dateTimePicker_EndDate.Value.ToString("yyyy/MM/dd (ddd)");
            }
        }

        /// <summary>
        /// 月報印刷の設定に切り替えます
        /// </summary>
        private void radioButton_MonthlyReport_Click(object sender, EventArgs e)
        {
            // Shows the monthly options and disables the hour combos, since MonthlyWPPrint ignores
            // them. Chosen dates are reformatted to year and month.
            reportDaylyControl.Visible = false;
            reportMonthlyControl.Visible = true;
            this.comboBox_StartTime.Enabled = false;
            this.comboBox_EndTime.Enabled = false;
            if (label_StartDatePicker.Text != "---------------")
            {
                label_StartDatePicker.Text = dateTimePicker_StartDate.Value.ToString("yyyy年MM月");
            }
            if (label_EndDatePicker.Text != "---------------")
            {
                label_EndDatePicker.Text = dateTimePicker_EndDate.Value.ToString("yyyy年MM月");
            }
        }
        #endregion

        #endregion
    }
}
