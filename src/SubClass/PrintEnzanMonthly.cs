/*
 * Fills a report dataset for a monthly report and binds it to a Crystal Reports document, with one
 * row per calendar day and one summary row per month. DayAreaAdd lays out the empty day and
 * summary rows. Each DaySetting call copies the current pH and DK day statistics into the matching
 * day row and folds them into running monthly totals. MonthSetting writes those totals to the
 * month's summary row and then resets them. The day cursor _countDate keeps advancing across
 * months, so day data must be supplied in date order.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using Online_RenveLin.DataSet;

namespace Online_RenveLin.SubClass
{
    public class PrintEnzanMonthly : BasePrintEnzan
    {
        private ReportMonthlyDataSet _dsMonthlyReport = new ReportMonthlyDataSet();
        private Report.ReportMonthly _report = new Report.ReportMonthly();
        private EnzanDataSet _dsPH_DD;
        private EnzanDataSet _dsDK_DD;
        /// <summary>
        /// Index of the next Monthlys row to match; it is never reset, so it runs across the whole
        /// date range.
        /// </summary>
        private int _countDate;
        /// <summary>
        /// Days matched in the current month, used as the divisor for the monthly averages.
        /// </summary>
        private int _countDay;
        private decimal _avgPHSum = 0;
        /// <summary>
        /// Starting minimum for pH. If every daily minimum in a month is at or above 14.0, the
        /// month keeps this value and _minPHTime stays DateTime.MinValue. Maxima that start at 0
        /// work the same way.
        /// </summary>
        private decimal _minPH = 14.0M;
        private decimal _maxPH = 0;
        private decimal _avgDKSum = 0;
        /// <summary>
        /// Same starting-value rule as pH, with 500.0 as the starting minimum.
        /// </summary>
        private decimal _minDK = 500.0M;
        private decimal _maxDK = 0;
        private DateTime _minPHTime = DateTime.MinValue;
        private DateTime _maxPHTime = DateTime.MinValue;
        private DateTime _minDKTime = DateTime.MinValue;
        private DateTime _maxDKTime = DateTime.MinValue;
        private string _tokki = "";

        public Report.ReportMonthly Report
        {
            get { return _report; }
        }

        public EnzanDataSet DsPH_DD
        {
            get { return _dsPH_DD; }
            set { _dsPH_DD = value; }
        }

        public EnzanDataSet DsDK_DD
        {
            get { return _dsDK_DD; }
            set { _dsDK_DD = value; }
        }

        public PrintEnzanMonthly(bool printDate, string tokki)
            : base(printDate)
        {
            _tokki = tokki;
        }

        /// <summary>
        /// Matches only the first row of each ALL table against the day rows, starting at the
        /// cursor. Rows dated before both start dates are skipped. A row dated on both start dates
        /// is filled and the cursor moves past it. Anything else stops the walk with the cursor
        /// unchanged, so later data can still match that row.
        /// </summary>
        private void DayDataToRow()
        {
            if (_dsPH_DD.ALL.Rows.Count > 0)
            {
                EnzanDataSet.ALLRow phRow = (EnzanDataSet.ALLRow)_dsPH_DD.ALL.Rows[0];
                // The DK table is read at index 0 as well, so it must hold a row whenever the pH
                // table does.
                EnzanDataSet.ALLRow dkRow = (EnzanDataSet.ALLRow)_dsDK_DD.ALL.Rows[0];

                while (_countDate < _dsMonthlyReport.Monthlys.Rows.Count)
                {

                    ReportMonthlyDataSet.MonthlysRow row = (ReportMonthlyDataSet.MonthlysRow)_dsMonthlyReport.Monthlys.Rows[_countDate];
                    if (row.DayTime.Date == phRow.StartTime.Date && row.DayTime.Date == dkRow.StartTime.Date)
                    {
                        _countDay++;

                        _avgPHSum += phRow.Avg;
                        decimal temp;
                        // The time changes only when a value is strictly more extreme, so a tie
                        // keeps the earlier day's time. E.g. with a minimum of 6.8 so far, another
                        // 6.8 leaves the time alone, while 6.7 replaces both value and time.
                        temp = Math.Min(_minPH, phRow.Min);
                        if (_minPH != temp)
                        {
                            _minPH = temp;
                            _minPHTime = phRow.MinTime;
                        }
                        temp = Math.Max(_maxPH, phRow.Max);
                        if (_maxPH != temp)
                        {
                            _maxPH = temp;
                            _maxPHTime = phRow.MaxTime;
                        }

                        row.AvgPH = phRow.Avg;
                        row.MinPH = phRow.Min;
                        row.MinPHTime = phRow.MinTime;
                        row.MaxPH = phRow.Max;
                        row.MaxPHTime = phRow.MaxTime;


                        _avgDKSum += dkRow.Avg;
                        temp = Math.Min(_minDK, dkRow.Min);
                        if (_minDK != temp)
                        {
                            _minDK = temp;
                            _minDKTime = dkRow.MinTime;
                        }
                        temp = Math.Max(_maxDK, dkRow.Max);
                        if (_maxDK != temp)
                        {
                            _maxDK = temp;
                            _maxDKTime = dkRow.MaxTime;
                        }

                        row.AvgDK = dkRow.Avg;
                        row.MinDK = dkRow.Min;
                        row.MinDKTime = dkRow.MinTime;
                        row.MaxDK = dkRow.Max;
                        row.MaxDKTime = dkRow.MaxTime;


                        // Stopping after one match means each DaySetting call fills at most one
                        // day row.
                        _countDate++;
                        break;
                    }
                    else if (row.DayTime.Date < phRow.StartTime.Date && row.DayTime.Date < dkRow.StartTime.Date)
                    {
                        _countDate++;
                    }
                    else
                    {
                        // Reached when the data is dated after the cursor row, or when pH and DK
                        // start on different days; nothing is filled.
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Writes the running totals into the summary row whose MonthlyID matches; a month without
        /// data leaves its summary row empty.
        /// </summary>
        private void MonthDataToRow(string id)
        {
            for (int i = 0; i < _dsMonthlyReport.HeaderInfo.Rows.Count; i++)
            {
                ReportMonthlyDataSet.HeaderInfoRow rowInfo = (ReportMonthlyDataSet.HeaderInfoRow)_dsMonthlyReport.HeaderInfo.Rows[i];
                if (rowInfo.MonthlyID == id && _countDay > 0)
                {
                    // The average is the mean of the daily averages: 7.0, 7.2 and 7.4 give 21.6 /
                    // 3 = 7.2.
                    rowInfo.DayAvgPH = _avgPHSum / _countDay;
                    rowInfo.DayMinPH = _minPH;
                    rowInfo.DayMinPHTime = _minPHTime;
                    rowInfo.DayMaxPH = _maxPH;
                    rowInfo.DayMaxPHTime = _maxPHTime;

                    rowInfo.DayAvgDK = _avgDKSum / _countDay;
                    rowInfo.DayMinDK = _minDK;
                    rowInfo.DayMinDKTime = _minDKTime;
                    rowInfo.DayMaxDK = _maxDK;
                    rowInfo.DayMaxDKTime = _maxDKTime;

                    break;
                }
            }
        }

        /// <summary>
        /// Adds one empty row per day from startDate up to, but not including, endDate, keeping
        /// startDate's time of day. A summary row is added at each month change and one more after
        /// the loop. So the last two days of one month plus the first day of the next give three
        /// day rows and two summary rows.
        /// </summary>
        public void DayAreaAdd(DateTime startDate, DateTime endDate)
        {
            // 指定開始日から指定終了日までの行を追加
            DateTime st = startDate;
            DateTime et = endDate;
            int month = st.Month;

            for (; st < et; st = st.AddDays(1))
            {
                if (month != st.Month)
                {
                    // 月が変わった場合は集計行を追加
                    ReportMonthlyDataSet.HeaderInfoRow rowHeader = _dsMonthlyReport.HeaderInfo.NewHeaderInfoRow();
                    // The ID comes from the previous day, the last day of the finished month, so
                    // it equals that month's day-row MonthlyID.
                    rowHeader.MonthlyID = st.AddDays(-1).ToString("yyyyMM");
                    _dsMonthlyReport.HeaderInfo.Rows.Add(rowHeader);
                    month = st.Month;
                }

                ReportMonthlyDataSet.MonthlysRow rowMonth = _dsMonthlyReport.Monthlys.NewMonthlysRow();
                rowMonth.DayTime = st;
                rowMonth.MonthlyID = st.ToString("yyyyMM");
                _dsMonthlyReport.Monthlys.Rows.Add(rowMonth);
            }

            // 最終月の集計行を追加
            ReportMonthlyDataSet.HeaderInfoRow dayRowHeader = _dsMonthlyReport.HeaderInfo.NewHeaderInfoRow();
            // After the loop st is at or past endDate, so stepping back one day gives the month of
            // the last day row. If startDate isn't before endDate, this is the only row added,
            // labelled with the month before startDate.
            dayRowHeader.MonthlyID = st.AddDays(-1).ToString("yyyyMM");
            _dsMonthlyReport.HeaderInfo.Rows.Add(dayRowHeader);

        }

        public void StartSetting()
        {
            // Clear drops earlier rows, so this must run before DayAreaAdd or the new rows are
            // lost.
            _dsMonthlyReport.Clear();
            _report.SetDataSource(_dsMonthlyReport);
            ReportDefinition = _report.ReportDefinition;
        }

        public void DaySetting()
        {
            DayDataToRow();
        }

        public void MonthSetting(string id)
        {
            MonthDataToRow(id);
            // Runs after the summary is written and restores the declared starting values for the
            // next month; _countDate is left as it is.
            _countDay = 0; _avgPHSum = _maxPH = _avgDKSum = _maxDK = 0; _minPH = 14.0M; _minDK = 500.0M;
            _minPHTime = _maxPHTime = _minDKTime = _maxDKTime = DateTime.MinValue;
            ReportHeaderSetting(_tokki);
        }

    }
}
