/*
 * Shows a borderless popup month grid and writes the chosen date back to a DateTimePicker. Callers
 * set DateControl first, which takes the shown month from the picker's value. They then set
 * DataListDays, which stores the dates to mark and draws the grid; the constructor draws nothing.
 * SetCalMonth fills the designer's 42 day labels by building names from label_Day plus a two-digit
 * index, and CalendarClear and MouseEnterClear reset labels found the same way. Picking a day or
 * Today clamps the date to the picker's MinDate and MaxDate, writes it and closes the form; losing
 * focus also closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Online_RenveLin
{
    /// <summary>
    /// CalendarForm クラス
    /// </summary>
    public partial class CalendarForm : Form
    {
        /// <summary>
        /// Only the year and month are read, so AddMonths clamping the day (31 March minus one
        /// month gives 29 February in a leap year) never changes which month is shown.
        /// </summary>
        private DateTime _activDate;        // 基準日
        /// <summary>
        /// Null until DateControl is set, and set back to null once a value has been written, so
        /// each assignment of DateControl leads to at most one write.
        /// </summary>
        private DateTimePicker _dateControl;    // 戻り先のDateTimePicker
        /// <summary>
        /// Compared by exact DateTime equality with midnight dates in SetCalMonth, so an entry with
        /// a time part never gets a mark.
        /// </summary>
        private DateTime[] _dataListDays;   // マークを付ける日（リストの状態）

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalendarForm()
        {
            // 初期化
            InitializeComponent();

            // 初期化
            _dataListDays = null;
            _dateControl = null;
            this._activDate = DateTime.Today;
        }

        /// <summary>
        /// ウィンドウスタイル
        /// </summary>
        /// <value></value>
        protected override CreateParams CreateParams
        {
            get
            {
                // デフォルトのCreateParamsを基準に設定する
                CreateParams baseParam = base.CreateParams;

                // CS_DROPSHADOWを追加します(ウィンドウにドロップシャドウを付ける)
                baseParam.ClassStyle |= 0x00020000;

                return baseParam;
            }
        }

        /// <summary>
        /// 表示を戻す対象となるDateTimePicker
        /// </summary>
        public DateTimePicker DateControl
        {
            set
            {
                this._dateControl = value;
                // The picker is dereferenced at once, so a null value throws here. Nothing is
                // redrawn, so the picker's month is only shown if this is set before DataListDays.
                this._activDate = this._dateControl.Value;
            }
        }

        /// <summary>
        /// カレンダーにマークを付ける項目
        /// </summary>
        public DateTime[] DataListDays
        {
            set
            {
                this._dataListDays = value;
                // Clearing first is needed because SetCalMonth writes only the cells of the
                // current month; otherwise text, marks and borders from an earlier draw would stay
                // in unused cells.
                CalendarClear();
                SetCalMonth();
            }
        }

        #region Private Method（メソッド）

        /// <summary>
        /// カレンダーの作成
        /// </summary>
        private void SetCalMonth()
        {
            // A day's slot is the DayOfWeek of the 1st plus the day number, with slot 1 in the
            // top-left Sunday column. For example, if the 1st falls on a Wednesday, 3 + 1 = 4, so
            // day 1 goes to label_Day04 under 水 and day 31 goes to label_Day34.
            DateTime targetDay = new DateTime(this._activDate.Year, this._activDate.Month, 1);
            int iDayOfs = (int)targetDay.DayOfWeek;
            int month = targetDay.Month;

            //ヘッダ設定
            this.label_CalendarTitle.Text = targetDay.ToString("y");
            iDayOfs += 1;

            //各日付設定
            Control ctl = null;
            // Stops when AddDays crosses into the next month. The highest slot is 37 (the 1st on a
            // Saturday and 31 days), so it always fits within the 42 labels.
            while (month == targetDay.Month)
            {
                // D2 pads the index to match designer names such as label_Day04. A name that is
                // not found gives null and is skipped.
                ctl = this.panel.Controls["label_Day" + iDayOfs.ToString("D2")];
                if (ctl != null)
                {
                    ((Label)ctl).Text = targetDay.Day.ToString();
                    ((Label)ctl).Enabled = true;

                    if (this._dataListDays != null)
                    {
                        foreach (DateTime day in this._dataListDays)
                        {
                            if (day == targetDay)
                            {
                                ((Label)ctl).Image = Properties.Resources.calMk;
                                // Stops at the first match, so duplicate dates in the list give
                                // the same single mark.
                                break;
                            }
                        }
                    }
                    ctl = null;
                }
                iDayOfs++;
                targetDay = targetDay.AddDays(1);
            }
        }

        /// <summary>
        /// カレンダー初期化
        /// </summary>
        private void CalendarClear()
        {
            Control ctl = null;
            // Covers slots 1 to 42. Setting Enabled to false stops empty cells from raising Click,
            // which keeps labCalDay_Click from parsing blank text.
            for (int idx = 1; idx < 43; idx++)
            {
                ctl = this.panel.Controls["label_Day" + idx.ToString("D2")];
                if (ctl != null)
                {
                    ((Label)ctl).Text = "";
                    ((Label)ctl).Enabled = false;
                    ((Label)ctl).Image = null;
                    ((Label)ctl).BorderStyle = BorderStyle.None;
                    ctl = null;
                }
            }
        }

        /// <summary>
        /// マウスの乗っている日付を初期化
        /// </summary>
        private void MouseEnterClear()
        {
            Control ctl = null;
            // Removes every border so the hover frame only ever shows on one cell.
            for (int idx = 1; idx < 43; idx++)
            {
                ctl = this.panel.Controls["label_Day" + idx.ToString("D2")];
                if (ctl != null)
                {
                    ((Label)ctl).BorderStyle = BorderStyle.None;
                    ctl = null;
                }
            }
        }

        #endregion

        #region Event handler（イベントハンドラ）

        /// <summary>
        /// フォーム：フォーカスを失った
        /// </summary>
        /// <param name="sender">イベント発生元オブジェクト</param>
        /// <param name="e">イベントハンドル情報</param>
        private void CalendarForm_Deactivate(object sender, EventArgs e)
        {
            // Clicking outside the popup deactivates it, so this is how it is dismissed without a
            // choice.
            this.Close();
        }

        /// <summary>
        /// 前月へボタン：クリック処理
        /// </summary>
        /// <param name="sender">イベント発生元オブジェクト</param>
        /// <param name="e">イベントハンドル情報</param>
        private void btnMonthPrev_Click(object sender, EventArgs e)
        {
            // Both month buttons clear and redraw from the shifted _activDate.
            this._activDate = this._activDate.AddMonths(-1);

            CalendarClear();
            SetCalMonth();
        }

        /// <summary>
        /// 翌月へボタン：クリック処理
        /// </summary>
        /// <param name="sender">イベント発生元オブジェクト</param>
        /// <param name="e">イベントハンドル情報</param>
        private void btnMonthNext_Click(object sender, EventArgs e)
        {
            this._activDate = this._activDate.AddMonths(1);

            CalendarClear();
            SetCalMonth();
        }

        /// <summary>
        /// 本日ボタン：クリック処理
        /// </summary>
        /// <param name="sender">イベント発生元オブジェクト</param>
        /// <param name="e">イベントハンドル情報</param>
        private void btnNowDay_Click(object sender, EventArgs e)
        {
            this.SendToBack();

            // 日付を現在日時に
            if (this._dateControl != null)
            {
                // 今日の日付
                DateTime datToday = DateTime.Today;

                // 最大値、最小値の補正
                if (this._dateControl.MinDate > datToday)
                {
                    // If today is outside the picker's range, the nearer bound is written instead.
                    // For example, with MinDate in the future, MinDate is written.
                    this._dateControl.Value = this._dateControl.MinDate;
                }
                else if (this._dateControl.MaxDate < datToday)
                {
                    this._dateControl.Value = this._dateControl.MaxDate;
                }
                else
                {
                    this._dateControl.Value = datToday;
                }
                this._dateControl = null;
            }

            this.Close();
        }

        /// <summary>
        /// 日付：マウスに乗った時の処理
        /// </summary>
        /// <param name="sender">イベント発生元オブジェクト</param>
        /// <param name="e">イベントハンドル情報</param>
        private void labCalDay_MouseEnter(object sender, EventArgs e)
        {
            MouseEnterClear();
            ((Label)sender).BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// 日付：クリック処理
        /// </summary>
        /// <param name="sender">イベント発生元オブジェクト</param>
        /// <param name="e">イベントハンドル情報</param>
        private void labCalDay_Click(object sender, EventArgs e)
        {
            // Holds the day number written by SetCalMonth, and only enabled labels have one.
            int day = int.Parse(((Label)sender).Text);

            this.SendToBack();

            // 日付の更新
            if (this._dateControl != null)
            {
                // 日付を作る
                DateTime datTarget 
                    = new DateTime(this._activDate.Year, this._activDate.Month, day);

                // 非表示とする
                this.Hide();

                // 最大値、最小値の補正
                if (this._dateControl.MinDate > datTarget)
                {
                    // Same clamping as the Today button, so the written value is always within
                    // MinDate to MaxDate.
                    this._dateControl.Value = this._dateControl.MinDate;
                }
                else if (this._dateControl.MaxDate < datTarget)
                {
                    this._dateControl.Value = this._dateControl.MaxDate;
                }
                else
                {
                    this._dateControl.Value = datTarget;
                }
                this._dateControl = null;
            }

            // 終了
            this.Close();
        }

        #endregion
    }
}
