/*
 * Shows a borderless one-year grid of month labels, marks months that have data with an image, and
 * writes the first day of the picked month back into a DateTimePicker. The caller sets
 * DateControl, which takes the shown year from the picker, then DataListDays, which draws the
 * grid. The year buttons redraw through SetCalYear, and clicking a month or losing focus closes
 * the form.
 */
using System;
using System.Windows.Forms;

namespace Online_RenveLin
{
    /// <summary>
    /// 月選択カレンダー（月報用）
    /// </summary>
    public partial class CalendarMForm : Form
    {
        private int _activYear;             // 表示中の年
        private DateTimePicker _dateControl;    // 戻り先のDateTimePicker
        /// <summary>
        /// Null marks no month; only the year and month of each entry are compared.
        /// </summary>
        private DateTime[] _dataListDays;   // マークを付ける日（データのある月に印）

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalendarMForm()
        {
            InitializeComponent();

            _dataListDays = null;
            _dateControl = null;
            this._activYear = DateTime.Today.Year;
        }

        /// <summary>
        /// 表示を戻す対象となるDateTimePicker
        /// </summary>
        public DateTimePicker DateControl
        {
            set
            {
                this._dateControl = value;
                // The value must not be null, since its Value is read here. Set this before
                // DataListDays, because this setter does not redraw the grid.
                this._activYear = this._dateControl.Value.Year;
            }
        }

        /// <summary>
        /// カレンダーにマークを付ける日（設定するとカレンダーを作成する）
        /// </summary>
        public DateTime[] DataListDays
        {
            set
            {
                this._dataListDays = value;
                // Any assignment, null included, redraws the current year at once.
                SetCalYear();
            }
        }

        #region Private Method（メソッド）

        /// <summary>
        /// 1年分の月を作成する
        /// </summary>
        private void SetCalYear()
        {
            this.label_CalendarTitle.Text = this._activYear + "年";
            for (int month = 1; month <= 12; month++)
            {
                // Labels are found by name: month 3 gives "label_Month03" through the D2 format,
                // so renaming a month label breaks this lookup.
                Label label = (Label)this.panel.Controls["label_Month" + month.ToString("D2")];
                // Image and frame are reset first so marks and hover frames from the previous year
                // do not carry over.
                label.Image = null;
                label.BorderStyle = BorderStyle.None;
                if (this._dataListDays != null)
                {
                    foreach (DateTime day in this._dataListDays)
                    {
                        // Year and month must both match, so a date in March of another year
                        // leaves March unmarked; one match is enough, hence the break.
                        if (day.Year == this._activYear && day.Month == month)
                        {
                            label.Image = Properties.Resources.calMk;
                            break;
                        }
                    }
                }
            }
        }

        #endregion

        #region Event handler（イベントハンドラ）

        /// <summary>
        /// フォーム：フォーカスを失った
        /// </summary>
        private void CalendarMForm_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 前年へボタン：クリック処理
        /// </summary>
        private void btnYearPrev_Click(object sender, EventArgs e)
        {
            this._activYear--;
            SetCalYear();
        }

        /// <summary>
        /// 翌年へボタン：クリック処理
        /// </summary>
        private void btnYearNext_Click(object sender, EventArgs e)
        {
            this._activYear++;
            SetCalYear();
        }

        /// <summary>
        /// 月：マウスに乗った時の処理
        /// </summary>
        private void labCalMonth_MouseEnter(object sender, EventArgs e)
        {
            foreach (Control ctl in this.panel.Controls)
            {
                // Every month label loses its frame first, so only the label under the mouse keeps
                // one.
                if (ctl.Name.StartsWith("label_Month"))
                {
                    ((Label)ctl).BorderStyle = BorderStyle.None;
                }
            }
            ((Label)sender).BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// 月：クリック処理（その月の1日を戻す）
        /// </summary>
        private void labCalMonth_Click(object sender, EventArgs e)
        {
            // "label_Month11" minus the 11-character prefix leaves "11", giving month 11.
            int month = int.Parse(((Label)sender).Name.Substring("label_Month".Length));

            this.SendToBack();

            if (this._dateControl != null)
            {
                DateTime datTarget = new DateTime(this._activYear, month, 1);

                this.Hide();

                // 最大値、最小値の補正
                if (this._dateControl.MinDate > datTarget)
                {
                    // A target before MinDate is raised to MinDate and one after MaxDate is
                    // lowered to MaxDate, because a DateTimePicker throws on an out-of-range
                    // Value.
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
                // Cleared so the picker is written only once per selection.
                this._dateControl = null;
            }

            this.Close();
        }

        #endregion
    }
}
