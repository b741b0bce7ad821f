/*
 * Shows one day of DK measurements from the TDPH table of a RENVELINDataSet in several ways: as a
 * graph 600 pixels wide, in a grid, and through CSV export and print preview. GraphView does the
 * redraw. It clears the MomentGraph and fills its YPoints slots with pixel positions in the
 * 24-hour, 1-hour or 5-minute layout that _typeId picks, then calls MouseOverView. MouseOverView
 * turns the X position of the label_CurrentLine cursor into a slot index, filters TDPH's
 * DefaultView to that slot, and binds the view to the grid. _ds, _selectDt, ColorItem and
 * AlarmItem must all be set before StartSetting, because drawing reads each of them. The slot
 * builders go through TDPH rows in table order and compare each row with the current slot, so they
 * rely on rows being in ascending SokuteiTime order.
 */
using System;
using System.Windows.Forms;
using Online_RenveLin.DataSet;
using Online_RenveLin.SubClass;
using System.Data;
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace Online_RenveLin.UserControls
{
    /// <summary>
    /// DKの瞬時値グラフ表示と帳票表示を管理する
    /// </summary>
    public class MomentGpDKControl : UserControl
    {
        /// <summary>
        /// Holds the YPoints slot array, the drawn bitmap and the draw routines; GraphView refills
        /// it each time it runs.
        /// </summary>
        private MomentGraph _momentGraph = new MomentGraph();

        private RENVELINDataSet _ds;
        /// <summary>
        /// The day being shown; every slot window, the Prev/Next limits and the CSV range are taken
        /// from this value.
        /// </summary>
        private DateTime _selectDt;
        private byte _typeId;
        /// <summary>
        /// Centre time of the 1-hour and 5-minute windows. MouseOverView sets it to the StTime of
        /// the slot under the cursor, so Prev/Next step from the slot that is currently selected.
        /// </summary>
        private DateTime _targetTime;
        /// <summary>
        /// When true, the cursor line stays where it is; when false, it follows the mouse over
        /// panel_Graph.
        /// </summary>
        private bool _lineLock;
        private ColorItem _colorItem;
        private AlarmItem _alarmItem;
        /// <summary>
        /// Together with _endDateTime, this is the range of the selected slot, as set by
        /// MouseOverView; button_Print_Click selects the printed rows with it.
        /// </summary>
        private DateTime _startDateTime;
        private DateTime _endDateTime;
        /// <summary>
        /// Filter flags that GetQuery (grid filter) and _valid (graph min/max) both read, so the
        /// grid and the graph apply the same conditions.
        /// </summary>
        private bool _enzanRangeOutOfLimit;
        private bool _enzanRangeExceptMaintenance;

        public MomentGpDKControl()
        {
            InitializeComponent();
            // The default state is the 24-hour view, a locked cursor and both filters on; this
            // matches the designer, where button_24Hour starts pink and disabled.
            _typeId = View24Hour;
            _targetTime = DateTime.Now;
            _lineLock = true;
            _enzanRangeOutOfLimit = true;
            _enzanRangeExceptMaintenance = true;
        }

        public RENVELINDataSet GpSource
        {           
            // Write-only; the setter only stores the reference, and nothing is read until
            // GraphView or StartSetting runs.
            set { _ds = value; }
        }

        public DateTime SelectDt
        {
            set 
            { 
                _selectDt = value;
                // The "D" format shows the date part in the current culture's long date pattern.
                label_Days.Text = _selectDt.Date.ToString("D");
            }
        }

        /// <summary>
        /// 色セットを取得または設定します。
        /// </summary>
        public ColorItem ColorItem
        {
            get { return _colorItem; }
            set { _colorItem = value; }
        }

        /// <summary>
        /// アラームセットを取得または設定します。
        /// </summary>
        public AlarmItem AlarmItem
        {
            get { return _alarmItem; }
            set { _alarmItem = value; }
        }

        /// <summary>
        /// Order matters here. DataGridSetting adds the columns first. The level-range call then
        /// runs ScaleChange before GraphView, so the limit line that GraphView's own DataViewClear
        /// draws uses the _mMin/_mMax bounds just set. The DataViewClear on the next line still
        /// runs while those bounds are left from before (zero on the first call).
        /// </summary>
        public void StartSetting()
        {
            DataGridSetting();
            DataViewClear();

            //DK,パージ用固定
            comboBox_LevelRange_SelectionChangeCommitted(_levelRange);
        }

        public void GraphView(bool enzanRangeOutOfLimit, bool enzanRangeExceptMaintenance)
        {
            _enzanRangeOutOfLimit = enzanRangeOutOfLimit;
            _enzanRangeExceptMaintenance = enzanRangeExceptMaintenance;

            // Unbinds the grid while the slots are rebuilt; MouseOverView binds it again with the
            // new filter.
            dataGridView.DataSource = null;

            DataViewClear();

            // Moves the time of day of _targetTime onto the selected date and drops any fraction
            // of a second. For example, 14:05:30.123 on another day becomes 14:05:30 on _selectDt.
            // The 5-minute view matches SokuteiTime by exact equality, so the dropped fraction
            // matters.
            _targetTime = _selectDt.Date.AddHours(_targetTime.Hour).AddMinutes(_targetTime.Minute).AddSeconds(_targetTime.Second);

            // The pen is disposed after the draw call, so the MomentGraph draw methods must finish
            // with it before the using block ends.
            using (var drawLine = new Pen(Color.FromArgb(_colorItem.DataLineDK), 1))
            {
                switch (_typeId)
                {
                    case View24Hour:
                        YPoints24HourDataGet();
                        _momentGraph.DrawLineDD(drawLine);
                        label_GraphEndTime.Text = _momentGraph.GetEndTime01_24Hour().ToString("T");
                        break;
                    case View1Hour:
                        YPoints1HourDataGet();
                        _momentGraph.DrawLineHH(drawLine);
                        label_GraphEndTime.Text = _momentGraph.GetEndTime01_24Hour().ToString("T");
                        break;
                    case View5Min:
                        YPoints5MinDataGet();
                        _momentGraph.DrawLineMM(drawLine);
                        label_GraphEndTime.Text = _momentGraph.GetEndTime05Min().ToString("T");
                        break;
                }
                label_GraphStartTime.Text = _momentGraph.GetStartTime().ToString("T");
            }

            // Forces panel_Graph_Paint, which copies the graph onto the panel; MouseOverView then
            // refreshes the grid for the current cursor position.
            panel_Graph.Invalidate();
            MouseOverView();
        }

        public void GridSet()
        {
            // Binds the unfiltered-or-current DefaultView. The RowFilter left by the last
            // MouseOverView call still applies.
            dataGridView.DataSource = _ds.TDPH.DefaultView;   
        }

        private void DataViewClear()
        {
            // Resets the slots before a view is built, because the builders only write Max/Min for
            // slots that received a value and leave the rest as they are.
            _momentGraph.ClearYPoints();
            _momentGraph.DrawBaseLine();
            // Both ends of the limit line come from _alarmItem.Max, converted to a pixel row by
            // DataToPointDK with the current scale.
            _momentGraph.DrawKiseiLine(DataToPointDK((decimal)_alarmItem.Max), DataToPointDK((decimal)_alarmItem.Max), _colorItem.KiseiLineDK);            
        }

        private void ViewTypeButtonColorChange(Button button, bool flag)
        {
            // The selected view button turns pink and is disabled so it can't be clicked again;
            // the others turn silver and become clickable.
            if (flag)
            {
                button.BackColor = Color.HotPink;
                button.Enabled = false;
            }
            else
            {
                button.BackColor = Color.Silver;
                button.Enabled = true;
            }
        }

        /// <summary>
        /// 残塩用クエリ
        /// </summary>
        private string GetQuery(int ix)
        {
            // Builds a DataView RowFilter for slot ix using the same conditions as _valid: DK at
            // or below the alarm maximum, and MNSTS 0. In the 24-hour and 1-hour views the slot is
            // an inclusive StTime..EdTime range. In the 5-minute view each slot is one second, so
            // SokuteiTime must equal StTime exactly. Dates go into the expression through
            // DateTime's default string form.
            string query = "";

            if (_typeId != View5Min)
            {
                if (_enzanRangeOutOfLimit && _enzanRangeExceptMaintenance)
                {
                    query = string.Format("SokuteiTime >= '{0}' AND SokuteiTime <= '{1}' AND DK <= '{2}' AND MNSTS = '0'",
                                            _momentGraph.YPoints[ix].StTime, _momentGraph.YPoints[ix].EdTime, _alarmItem.Max);
                }
                else if (_enzanRangeExceptMaintenance)
                {
                    query = string.Format("SokuteiTime >= '{0}' AND SokuteiTime <= '{1}' AND MNSTS = '0'",
                                            _momentGraph.YPoints[ix].StTime, _momentGraph.YPoints[ix].EdTime);
                }
                else if (_enzanRangeOutOfLimit)
                {
                    query = string.Format("SokuteiTime >= '{0}' AND SokuteiTime <= '{1}' AND DK <= '{2}'",
                                            _momentGraph.YPoints[ix].StTime, _momentGraph.YPoints[ix].EdTime, _alarmItem.Max);
                }
                else
                {
                    query = string.Format("SokuteiTime >= '{0}' AND SokuteiTime <= '{1}'",
                                            _momentGraph.YPoints[ix].StTime, _momentGraph.YPoints[ix].EdTime);
                }
            }
            else
            {
                if (_enzanRangeOutOfLimit && _enzanRangeExceptMaintenance)
                {
                    query = string.Format("SokuteiTime = '{0}' AND DK <= '{1}' AND MNSTS = '0'",
                                            _momentGraph.YPoints[ix].StTime, _alarmItem.Max);
                }
                else if (_enzanRangeExceptMaintenance)
                {
                    query = string.Format("SokuteiTime = '{0}' AND MNSTS = '0'", _momentGraph.YPoints[ix].StTime);
                }
                else if (_enzanRangeOutOfLimit)
                {
                    query = string.Format("SokuteiTime = '{0}' AND DK <= '{1}'", _momentGraph.YPoints[ix].StTime, _alarmItem.Max);
                }
                else
                {
                    query = string.Format("SokuteiTime = '{0}'", _momentGraph.YPoints[ix].StTime);
                }
            }

            return query;
        }

        private void MouseOverView()
        {
            // With an empty TDPH nothing changes, so labels and grid keep their previous contents.
            if (_ds.TDPH.Rows.Count > 0)
            {
                int locX = label_CurrentLine.Location.X;
                int target;

                // The 5-minute view has 300 one-second slots spread over 600 pixels, 2 pixels per
                // slot, so X is halved. The other views have one slot per pixel. X 300 is slot 150
                // in the 5-minute view and slot 300 in the others.
                if (_typeId == View5Min)
                {
                    target = locX / 2;
                }
                else
                {
                    target = locX;
                }

                // Guards against an X outside the slot array. The MouseMove handler already keeps
                // X below 600.
                if (target < _momentGraph.YPoints.Length)
                {
                    // Example in the 24-hour view: each slot is 144 s, so at X 300 the slot starts
                    // at 300*144 = 43200 s, which is 12:00:00, and ends at 12:02:23. Storing it in
                    // _targetTime makes the next 1-hour or Prev/Next step centre on it.
                    _targetTime = _momentGraph.YPoints[target].StTime;
                    label_StartTime.Text = _momentGraph.YPoints[target].StTime.ToString("T");
                    _startDateTime = _momentGraph.YPoints[target].StTime;

                    if (_typeId != View5Min)
                    {
                        label_EndTime.Text = _momentGraph.YPoints[target].EdTime.ToString("T");

                        _ds.TDPH.DefaultView.RowFilter = GetQuery(target);
                        _endDateTime = _momentGraph.YPoints[target].EdTime;
                    }
                    else
                    {
                        _ds.TDPH.DefaultView.RowFilter = GetQuery(target);
                        // A 5-minute slot is a single second, so the printed range has the same
                        // start and end.
                        _endDateTime = _startDateTime;
                    }

                    dataGridView.DataSource = _ds.TDPH.DefaultView;

                    // HeaderID comes from the first row that passes the filter. If no row passes,
                    // null is passed and HeaderView blanks the label.
                    string headerId = null;

                    //リスト表示の１件目のHeaderIDを探す
                    if (_ds.TDPH.DefaultView.Count > 0)
                    {
                        var row = (RENVELINDataSet.TDPHRow)_ds.TDPH.DefaultView[0].Row;
                        headerId = row.HeaderID;
                    }

                    HeaderView(headerId);
                }
            }
        }

        private void HeaderView(string id)
        {
            // Linear scan of THEADER. If several rows share the ID, the last one's StartTime is
            // what remains in the label.
            if (id != null)
            {
                foreach (RENVELINDataSet.THEADERRow row in _ds.THEADER.Rows)
                {
                    if (id == row.HeaderID)
                    {
                        label_MeasurementStartDateTime.Text = row.StartTime.ToString("F");
                    }
                }
            }
            else
            {
                label_MeasurementStartDateTime.Text = "";
            }
        }


        private void button_24Hour_Click(object sender, EventArgs e)
        {
            // Unlike the 1-hour and 5-minute handlers, the redraw below runs even when the 24-hour
            // view is already active.
            if (_typeId != View24Hour)
            {
                _typeId = View24Hour;
            }

            // The 24-hour view always covers the whole day, so Prev/Next are disabled.
            button_Prev.Enabled = false;
            button_Next.Enabled = false;
            label_To.Visible = true;
            label_EndTime.Visible = true;

            ViewTypeButtonColorChange(button_24Hour, true);
            ViewTypeButtonColorChange(button_1Hour, false);
            ViewTypeButtonColorChange(button_5Mins, false);
            GraphView(_enzanRangeOutOfLimit, _enzanRangeExceptMaintenance);
            GridSet();

            // Moves the cursor back to the middle of the 600-pixel panel. The 1-hour and 5-minute
            // windows start half a window before _targetTime, so X 300 lands on _targetTime unless
            // the window was clamped at the start or end of the day.
            label_CurrentLine.Location = new Point(300, 0);
            MouseOverView();
        }

        private void button_01Hour_Click(object sender, EventArgs e)
        {
            if (_typeId != View1Hour)
            {
                _typeId = View1Hour;

                button_Prev.Enabled = true;
                button_Next.Enabled = true;
                label_To.Visible = true;
                label_EndTime.Visible = true;

                ViewTypeButtonColorChange(button_24Hour, false);
                ViewTypeButtonColorChange(button_1Hour, true);
                ViewTypeButtonColorChange(button_5Mins, false);
                GraphView(_enzanRangeOutOfLimit, _enzanRangeExceptMaintenance);
                GridSet();

                label_CurrentLine.Location = new Point(300, 0);
                MouseOverView();
            }
        }

        private void button_05Min_Click(object sender, EventArgs e)
        {
            if (_typeId != View5Min)
            {
                _typeId = View5Min;

                button_Prev.Enabled = true;
                button_Next.Enabled = true;
                // A 5-minute slot has no separate end time, so the "to" label and end time are
                // hidden.
                label_To.Visible = false;
                label_EndTime.Visible = false;

                ViewTypeButtonColorChange(button_24Hour, false);
                ViewTypeButtonColorChange(button_1Hour, false);
                ViewTypeButtonColorChange(button_5Mins, true);
                GraphView(_enzanRangeOutOfLimit, _enzanRangeExceptMaintenance);
                GridSet();

                label_CurrentLine.Location = new Point(300, 0);
                MouseOverView();
            }
        }

        private void button_Prev_Click(object sender, EventArgs e)
        {
            if (!button_Next.Enabled)
            {
                button_Next.Enabled = true;
            }

            // In the 24-hour view neither case matches and _targetTime is unchanged; Prev is
            // disabled in that view anyway.
            switch (_typeId)
            {
                case View1Hour:
                    _targetTime = _targetTime.AddHours(-1);
                    break;
                case View5Min:
                    _targetTime = _targetTime.AddMinutes(-5);
                    break;
            }

            // Stepping before midnight clamps to the start of the day and disables Prev. For
            // example, 00:30 minus one hour gives 23:30 on the previous day, which becomes 00:00
            // on _selectDt.
            if (_targetTime.Date != _selectDt.Date)
            {
                _targetTime = _selectDt.Date;
                button_Prev.Enabled = false;
            }

            GraphView(_enzanRangeOutOfLimit, _enzanRangeExceptMaintenance);
            GridSet();

            label_CurrentLine.Location = new Point(300, 0);
            MouseOverView();
        }

        private void button_Next_Click(object sender, EventArgs e)
        {
            if (!button_Prev.Enabled)
            {
                button_Prev.Enabled = true;
            }

            switch (_typeId)
            {
                case View1Hour:
                    _targetTime = _targetTime.AddHours(1);
                    break;
                case View5Min:
                    _targetTime = _targetTime.AddMinutes(5);
                    break;
            }

            // Stepping past the day clamps to 23:59:59 on _selectDt and disables Next. The 1-hour
            // builder then clamps the window start to 23:00.
            if (_targetTime.Date != _selectDt.Date)
            {
                _targetTime = _selectDt.Date.AddDays(1).AddSeconds(-1);
                button_Next.Enabled = false;
            }

            GraphView(_enzanRangeOutOfLimit, _enzanRangeExceptMaintenance);
            GridSet();

            label_CurrentLine.Location = new Point(300, 0);
            MouseOverView();
        }

        private void panel_Graph_MouseMove(object sender, MouseEventArgs e)
        {
            // Each move restarts the timer, so MouseOverView runs only once the mouse has stayed
            // still for one timer interval; this keeps the grid from being filtered again on every
            // pixel.
            timer.Stop();

            if (!_lineLock)
            {
                // X below 600 keeps the slot index inside the 600-slot (or, when halved, the
                // 300-slot) range.
                if (e.X < 600)
                {
                    label_CurrentLine.Location = new Point(e.X, 0);
                    timer.Start();
                }
            }
        }

        private void panel_Graph_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                timer.Stop();
                // Refreshes at the current cursor position first, so the slot the user clicked on
                // is shown before the lock state changes.
                MouseOverView();

                _lineLock = !_lineLock;

                if (!_lineLock)
                {
                    // This cursor shape shows that the line now follows the mouse horizontally.
                    panel_Graph.Cursor = Cursors.NoMoveHoriz;
                }
                else
                {
                    panel_Graph.Cursor = Cursors.Default;
                }
            }
        }

        private void panel_Graph_Paint(object sender, PaintEventArgs e)
        {
            _momentGraph.DrawGraph(e);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            MouseOverView();
        }


        private string getDefaultFilenameCSV(String prefix)
        {
            // For example, prefix "DK_" gives DK_ followed by the yyyyMMdd of _selectDt and
            // ".csv".
            return String.Format("{0}{1}.csv", prefix, _selectDt.ToString("yyyyMMdd"));
        }

        #region 生成
        private int DataToPointDK(decimal dData)
        {
            // -1 is passed back unchanged rather than turned into a pixel row.
            if (dData != _ParaMinus)
            {
                // The cast truncates toward zero, so 12.9 is placed as 12.
                int nYdataInt = (int)dData;

                // Values at or above _mMax are placed at the top row (0); values at or below _mMin
                // are placed at the bottom row (Height - 1).
                if (_mMax <= nYdataInt)
                {
                    return 0;
                }
                else if (_mMin >= nYdataInt)
                {
                    return panel_Graph.Height - 1;
                }
                else
                {
                    switch (_levelRange)
                    {
                        case 0:
                            // With panel_Graph 201 pixels high as the designer sets it: range 0
                            // uses 2 pixels per unit, so a value of 50 gives 200 - 100 = 100.
                            // Range 1 first divides by 5 using integer division, so 250 gives 200
                            // - 50*2 = 100, and 253 gives the same row.
                            return panel_Graph.Height - 1 - nYdataInt * 2;
                        case 1:
                            return panel_Graph.Height - 1 - nYdataInt / 5 * 2;
                        default:
                            return panel_Graph.Height - 1 - nYdataInt * 2;
                    }
                }
            }
            else
            {
                return _ParaMinus;
            }
        }
        #endregion

        #region 残塩用条件クエリ

        private bool _validMainte(RENVELINDataSet.TDPHRow row)
        {
            if (row.MNSTS == 0)
            {
                return true;
            }

            return false;
        }

        private bool _validLimit(RENVELINDataSet.TDPHRow row)
        {
            if (row.DK <= _alarmItem.Max)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        ///  button_Enzan_rangeExceptMaintenanceChecked = false;  button_Enzan_rangeOutOfLimitChecked = false;で指定
        ///  button_Enzan_rangeExceptMaintenanceChecked = true;  button_Enzan_rangeOutOfLimitChecked = true;で実施
        /// </summary>
        private bool _valid(RENVELINDataSet.TDPHRow row)
        {
            // These are the same conditions GetQuery writes as a filter string. With both flags
            // off every row counts.
            bool isValid = true;

            if (_enzanRangeOutOfLimit && _enzanRangeExceptMaintenance)
            {
                isValid = _validLimit(row) && _validMainte(row);
            }
            else if (_enzanRangeExceptMaintenance)
            {
                isValid = _validMainte(row);
            }
            else if (_enzanRangeOutOfLimit)
            {
                isValid = _validLimit(row);
            }
            else
            {
                isValid = true;
            }

            return isValid;
        }
        #endregion
       
        #region Y座標内容保管→InputDataGridView

        private void YPoints24HourDataGet()
        {
            DateTime stTime = _selectDt.Date;
            // Each slot runs from stTime to stTime+143 s inclusive, which is 144 s; 600 slots *
            // 144 s = 86400 s, one full day starting at midnight.
            DateTime edTime = stTime.AddSeconds(143);

            int momentIndex = 0;   //_momentGraphの代わり

            int dataCount = 0;
            // 500 and 0 mark "no value yet"; a slot's Max is written only if max rose above 0, and
            // its Min only if min fell below 500.
            decimal min = 500.0M;
            decimal max = 0.0M;

            while (momentIndex < 600)
            {
                //'値の解析データを取得する
                RENVELINDataSet.TDPHRow row = null;

                if (dataCount < _ds.TDPH.Rows.Count)
                {
                    row = (RENVELINDataSet.TDPHRow)_ds.TDPH.Rows[dataCount];
                }

                // A row inside the current slot is consumed and the slot stays open. Any other
                // case closes the slot and moves to the next one without consuming the row, so the
                // same row is compared with the next slot.
                if (row != null && row.SokuteiTime >= stTime && row.SokuteiTime <= edTime)//测量结果表的时间在当前刻度分段内
                {
                    //'残塩計の分析値を取得
                    if (row.DK != _ParaMinus && _valid(row))
                    {
                        // Rows with DK -1 or rejected by _valid are still consumed but do not
                        // affect min/max.
                        max = Math.Max(max, (decimal)row.DK);
                        min = Math.Min(min, (decimal)row.DK);
                    }
                    dataCount++;
                }
                else                                                                           //测量结果表的时间不再当前刻度分段内
                {
                    if (max > 0.0M)
                    {
                        _momentGraph.YPoints[momentIndex].Max = DataToPointDK(max);
                    }

                    if (min < 500.0M)
                    {
                        _momentGraph.YPoints[momentIndex].Min = DataToPointDK(min);
                    }
                    _momentGraph.YPoints[momentIndex].StTime = stTime;
                    _momentGraph.YPoints[momentIndex].EdTime = edTime;

                    min = 500.0M;
                    max = 0.0M;
                    // The next slot starts one second after this end, so the slots meet without
                    // overlapping.
                    stTime = edTime.AddSeconds(1);
                    edTime = stTime.AddSeconds(143);
                    momentIndex++;
                }
            }
        }

        private void YPoints1HourDataGet()
        {
            //targettimeなので -30m
            DateTime oneHourSt = _targetTime.AddMinutes(-30);

            // The window opens 30 minutes before _targetTime and is clamped to 00:00..23:00 of
            // that day. For example, 10:15 gives 09:45..10:44:59; 00:10 gives 00:00..00:59:59;
            // 23:50 gives 23:00..23:59:59.
            DateTime dayEndHour = _targetTime.Date;
            dayEndHour = dayEndHour.AddHours(23);

            //                          仮に、日付始めでTargetを取れば、想定外の挙動をする。
            if (oneHourSt > dayEndHour)
            {
                oneHourSt = dayEndHour;
            }
            else if (oneHourSt < _targetTime.Date)
            {
                oneHourSt = _targetTime.Date;
            }

            DateTime oneHourEd = oneHourSt.AddHours(1).AddSeconds(-1);     //'stからstの1時間後-1秒まで
            DateTime time = oneHourSt;                              //'MSUGｰ時刻
            DateTime next = oneHourSt.AddSeconds(5);                //'MSUGｰ時刻

            int counter;
            int dataCount;
            decimal min;
            decimal max;

            // Fills 600 slots of 6 s each (StTime to StTime+5 inclusive), covering 3600 s; all
            // times are set before any data is read.
            for (counter = 0; counter < 600; counter++)
            {
                _momentGraph.YPoints[counter].StTime = time;
                _momentGraph.YPoints[counter].EdTime = next;

                time = next.AddSeconds(1);
                next = time.AddSeconds(5);                
            }

            counter = 0;
            dataCount = 0;
            min = 500.0M;
            max = 0.0M;

            while (counter < 600)
            {
                //'値の解析データを取得する
                RENVELINDataSet.TDPHRow row = null;

                if (dataCount < _ds.TDPH.Rows.Count)
                {
                    row = (RENVELINDataSet.TDPHRow)_ds.TDPH.Rows[dataCount];
                }

                // && binds tighter than ||, so this branch runs when the rows are used up or the
                // row falls inside the hour window.
                if (row == null || row.SokuteiTime >= oneHourSt && row.SokuteiTime <= oneHourEd)//测量结果表的时间在当前刻度分段内
                {
                    // Like the 24-hour builder, a row in the current slot is consumed and the slot
                    // stays open; otherwise the slot is closed and the same row is tried against
                    // the next one. When the rows are used up, the remaining slots are closed with
                    // no data.
                    if (row != null && (row.SokuteiTime >= _momentGraph.YPoints[counter].StTime && row.SokuteiTime <= _momentGraph.YPoints[counter].EdTime)) //测量结果表的时间在当前刻度分段内
                    {
                        //'残塩計の分析値を取得
                        if (row.DK != _ParaMinus && _valid(row))
                        {
                            max = Math.Max(max, (decimal)row.DK);
                            min = Math.Min(min, (decimal)row.DK);
                        }
                        dataCount++;
                    }
                    else                                                                           //测量结果表的时间不再当前刻度分段内
                    {
                        if (max > 0.0M)
                        {
                            _momentGraph.YPoints[counter].Max = DataToPointDK(max);
                        }

                        if (min < 500.0M)
                        {
                            _momentGraph.YPoints[counter].Min = DataToPointDK(min);
                        }

                        min = 500.0M;
                        max = 0.0M;
                        counter++;

                        //'表を上から探してみつからないとき
                        if (dataCount > _ds.TDPH.Rows.Count)
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // A row after the window ends the build; a row before the window is skipped.
                    if (row.SokuteiTime > oneHourEd)
                    {
                        return;
                    }
                    //› 表示範囲＜ – 次のDBへ移行する
                    else
                    {
                        dataCount++;
                    }
                }
            }
        }

        private void YPoints5MinDataGet()
        {
            //targettimeなので -2.5m
            DateTime fiveMinSt = _targetTime.AddMinutes(-2.5);

            // The window opens 2.5 minutes (150 s) before _targetTime and is clamped to
            // 00:00..23:55. For example, 12:00:00 gives 11:57:30..12:02:29.
            DateTime dayEndHour = _targetTime.Date;
            dayEndHour = dayEndHour.AddHours(23);
            dayEndHour = dayEndHour.AddMinutes(55);

            //                          仮に、日付始めでTargetを取れば、想定外の挙動をする。
            if (fiveMinSt > dayEndHour)
            {
                fiveMinSt = dayEndHour;
            }
            else if (fiveMinSt < _targetTime.Date)
            {
                fiveMinSt = _targetTime.Date;
            }

            DateTime fiveMinEd = fiveMinSt.AddMinutes(5).AddSeconds(-1);   //'stからstの5分後-1秒まで

            int counter = 0;
            int dataCount = 0;
            DateTime time = fiveMinSt;                          //'MSUGｰ時刻

            // 300 one-second slots; only StTime is set, since EdTime is not used in this view.
            for (counter = 0; counter < 300; counter++)
            {
                _momentGraph.YPoints[counter].StTime = time;
                time = time.AddSeconds(1);
            }

            counter = 0;
            dataCount = 0;

            while (counter < 300)
            {
                //'値の解析データを取得する
                RENVELINDataSet.TDPHRow row = null;

                if (dataCount < _ds.TDPH.Rows.Count)
                {
                    row = (RENVELINDataSet.TDPHRow)_ds.TDPH.Rows[dataCount];
                }

                // Only an exact match to the second places a point, and only Max is written,
                // because a one-second slot holds a single value.
                if (row != null && row.SokuteiTime == _momentGraph.YPoints[counter].StTime)//测量结果表的时间在当前刻度段内
                {
                    //'残塩計の分析値を取得
                    if (row.DK != _ParaMinus && _valid(row))
                    {
                        _momentGraph.YPoints[counter].Max = DataToPointDK(row.DK);
                    }
                    counter++;
                    dataCount++;
                }
                else if (row != null) //测量结果表的时间不再当前刻度段内
                {
                    // A row later than the slot means the slot had no data, so the slot advances.
                    // A row earlier than the slot is skipped.
                    if (row.SokuteiTime > _momentGraph.YPoints[counter].StTime)
                    {
                        counter++;
                    }
                    else if (row.SokuteiTime < fiveMinEd)
                    {
                        dataCount++;
                    }
                }
                else
                {
                    // Once the rows are used up the remaining slots are left as ClearYPoints set
                    // them.
                    return;
                }
            }
        }
        #endregion

        #region GRIDデザイン

        private void DataGridSetting()
        {
            // With auto-generation off, only the two columns added here appear. Each call adds two
            // more columns, so this should run once, through StartSetting.
            dataGridView.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();

            col1.DataPropertyName = "SokuteiTime";
            col1.Name = "SokuteiTime";
            col1.HeaderText = "測定時間";
            col1.DefaultCellStyle.Format = "T";
            dataGridView.Columns.Add(col1);

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();

            col2.DataPropertyName = "DK";
            col2.Name = "DK";
            col2.HeaderText = "濁度";
            col2.DefaultCellStyle.Format = "N1";
            dataGridView.Columns.Add(col2);

            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        #endregion

        #region 帳票出力
        private void button_OutputCSV_Click(object sender, EventArgs e)
        {
            // Disabled while the dialog and the write run; the finally enables it again even if an
            // exception occurs.
            button_OutputCSV.Enabled = false;
            try
            {
                using (var sfd = new SaveFileDialog())
                {
                    sfd.Title = "瞬時値のCSV出力";
                    sfd.InitialDirectory = "C:\\";
                    sfd.FileName = getDefaultFilenameCSV("DK_");
                    sfd.Filter = "CSVファイル|*.csv";
                    sfd.CheckPathExists = true;
                    sfd.AddExtension = true;
                    sfd.ValidateNames = true;

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        StringBuilder strBuild = new StringBuilder();
                        strBuild.Append("測定時間,");
                        strBuild.Append("測定値,");
                        strBuild.Append("ステータス\n");

                        RENVELINDataSet.TDPHDataTable tb = _ds.TDPH;
                        // Selects rows from _selectDt as given up to 24 hours later, ignoring the
                        // grid's current RowFilter.
                        DataRow[] rowTb = tb.Select("SokuteiTime >= '" + _selectDt + "' AND SokuteiTime < '" + _selectDt.AddHours(24) + "'");

                        for (int i = 0; i < rowTb.Length; i++)
                        {
                            strBuild.Append(rowTb[i].Field<DateTime>("SokuteiTime") + ",");
                            // DK is read as Int16 and written as a whole number; DKSTS is read as
                            // a byte and written as two hex digits. Values are not quoted, and
                            // each line ends with "\n" only.
                            strBuild.Append(rowTb[i].Field<Int16>("DK").ToString("D") + ",");
                            strBuild.Append(rowTb[i].Field<Byte>("DKSTS").ToString("X2") + "\n");
                        }

                        // Written in Shift_JIS, overwriting any existing file (append is false).
                        var sw = new StreamWriter(sfd.FileName, false, Encoding.GetEncoding("Shift_JIS"));

                        try
                        {
                            sw.Write(strBuild.ToString());
                            sw.Close();
                        }
                        finally
                        {
                            if (sw != null) { sw.Dispose(); }
                        }
                    }
                }
            }
            finally
            {
                button_OutputCSV.Enabled = true;
            }
        }

        private void button_Print_Click(object sender, EventArgs e)
        {
            button_Print.Enabled = false;

            try
            {
                //今回の条件データ作成
                var print = new PrintMomentDK();

                DataRow[] row = null;
                using (var progressDialog = new ProgressDialog())
                {
                    //★処理中ダイアログ表示
                    progressDialog.Show();
                    using (var ms = new MemoryStream())
                    {
                        // Copies the graph bitmap through a BMP stream so the cursor line can be
                        // drawn on the copy without changing _momentGraph.Bmp.
                        _momentGraph.Bmp.Save(ms, ImageFormat.Bmp);

                        //図形入よう
                        Bitmap printBitmap = new Bitmap(ms);

                        //現在行を図形に追加する
                        using (var gr = Graphics.FromImage(printBitmap))
                        {
                            using (var drawline = new Pen(label_CurrentLine.BackColor))
                            {
                                // Draws the cursor in its own colour, the full 200-pixel height,
                                // at the same X as the on-screen line.
                                gr.DrawLine(drawline, label_CurrentLine.Location.X, 0, label_CurrentLine.Location.X, 200);
                            }
                        }

                        // StartSetting is called on the report before DaySetting passes it the
                        // day, rows and image.
                        print.StartSetting();

                        RENVELINDataSet.TDPHDataTable dataTable = _ds.TDPH;
                        // Selects only the rows of the slot chosen by the last MouseOverView, not
                        // the whole day.
                        row = dataTable.Select("SokuteiTime >= '" + _startDateTime + "' AND SokuteiTime <= '" + _endDateTime + "'");

                        print.DaySetting(_selectDt, row, printBitmap);
                    }

                    // Processes pending messages so the progress dialog is painted before it is
                    // disposed at the end of this using block.
                    Application.DoEvents();
                    //★処理中ダイアログ非表示
                }

                using (var preview = new PreviewForm())
                {
                    // The preview is modal, so the Print button stays disabled until it is closed.
                    preview.ReportSource = print.Report;
                    preview.ShowDialog();
                }

            }
            finally
            {
                button_Print.Enabled = true;
            }

        }
        #endregion

        #region スケール

        private void ScaleSetting()
        {
                int index = 0;
                int div;

                // Range 0 steps by 20 and range 1 by 100, giving spans of 100 and 500 over the
                // five steps. This matches DataToPointDK, which gives 2 pixels per unit or 2
                // pixels per 5 units over a 200-pixel height.
                if (_levelRange == 0)
                {
                    div = 20;
                }
                else
                {
                    div = 100;
                }

                // The labels run from the top (V05 = _mMax) down to the bottom (V00 = _mMax -
                // 5*div); with range 0 and _mMax = 100 they read 100, 80, 60, 40, 20, 0.
                label_GraphV05.Text = (_mMax - (index * div)).ToString(); index++;
                label_GraphV04.Text = (_mMax - (index * div)).ToString(); index++;
                label_GraphV03.Text = (_mMax - (index * div)).ToString(); index++;
                label_GraphV02.Text = (_mMax - (index * div)).ToString(); index++;
                label_GraphV01.Text = (_mMax - (index * div)).ToString(); index++;
                label_GraphV00.Text = (_mMax - (index * div)).ToString(); index++;
            
        }

        private void ScaleChange()
        {
            // Only 0 and 1 are handled; any other value leaves the previous _mMin/_mMax and
            // labels, while DataToPointDK uses its range-0 formula.
            switch (_levelRange)
            {
                case 0: 
                    _mMin = LevelRange.DK00_MIN;
                    _mMax = LevelRange.DK00_MAX;
                    ScaleSetting();
                    break;
                case 1: 
                    _mMin = LevelRange.DK01_MIN;
                    _mMax = LevelRange.DK01_MAX;
                    ScaleSetting();
                    break;               
            }
        }
       
        public void comboBox_LevelRange_SelectionChangeCommitted(int levelRange)
        {
            // Public, so a parent can change the scale. The scale has to change before GraphView,
            // because GraphView converts every value with the new bounds.
            _levelRange = levelRange;
            ScaleChange();
            GraphView(_enzanRangeOutOfLimit, _enzanRangeExceptMaintenance);
        }

        #endregion

        /// <summary>
        /// ツールボタン
        /// </summary>
        private const byte View24Hour = 0;
        /// <summary>
        /// Values of _typeId; the switch statements in GraphView and the Prev/Next handlers branch
        /// on them.
        /// </summary>
        private const byte View1Hour = 1;
        private const byte View5Min = 2;

        #region 変数と整数

        //グラフのYの最小値最大値（程度問題、DKで固定）
        private int _mMin;
        /// <summary>
        /// Bounds used by DataToPointDK to clamp to the top or bottom row, and by ScaleSetting as
        /// the top label; only ScaleChange sets them.
        /// </summary>
        private int _mMax;

        //フレームの切り替え
        private int _levelRange;

        /// <summary>
        /// DK value that is excluded from min/max and passed through DataToPointDK unchanged.
        /// </summary>
        private const int _ParaMinus = -1;

        #endregion

        #region コンポーネント デザイナーで生成されたコード

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// label_CurrentLine is a 1×201 label inside panel_Graph that acts as the cursor line; its
        /// click is wired to the panel's handler, so clicking on the line also toggles the lock.
        /// button_5Mins starts hidden, and Prev/Next start disabled to match the initial 24-hour
        /// view.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Graph = new Panel();
            this.label_CurrentLine = new Label();
            this.panel_GraphDisplayTerm = new Panel();
            this.label_EndTime = new Label();
            this.label_To = new Label();
            this.label_StartTime = new Label();
            this.label_Days = new Label();
            this.label_GraphStartTime = new Label();
            this.label_GraphEndTime = new Label();
            this.label_GraphV00 = new Label();
            this.label_GraphV01 = new Label();
            this.label_GraphV02 = new Label();
            this.label_GraphV03 = new Label();
            this.label_GraphV04 = new Label();
            this.label_GraphV05 = new Label();
            this.label_GraphVSubTitle = new Label();
            this.label_MeasurementStartDateTime = new Label();
            this.label_MeasurementStartDateTimeTitle = new Label();
            this.button_Prev = new Button();
            this.button_Next = new Button();
            this.button_5Mins = new Button();
            this.button_1Hour = new Button();
            this.button_24Hour = new Button();
            this.dataGridView = new DataGridView();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.button_Print = new Button();
            this.button_OutputCSV = new Button();
            this.panel_Graph.SuspendLayout();
            this.panel_GraphDisplayTerm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Graph
            // 
            this.panel_Graph.BackColor = SystemColors.Window;
            this.panel_Graph.Controls.Add(this.label_CurrentLine);
            this.panel_Graph.Location = new System.Drawing.Point(191, 65);
            this.panel_Graph.Name = "panel_Graph";
            this.panel_Graph.Size = new Size(601, 201);
            this.panel_Graph.TabIndex = 59;
            this.panel_Graph.Paint += new PaintEventHandler(this.panel_Graph_Paint);
            this.panel_Graph.MouseClick += new MouseEventHandler(this.panel_Graph_MouseClick);
            this.panel_Graph.MouseMove += new MouseEventHandler(this.panel_Graph_MouseMove);
            // 
            // label_CurrentLine
            // 
            this.label_CurrentLine.BackColor = Color.LightBlue;
            this.label_CurrentLine.Location = new System.Drawing.Point(300, 0);
            this.label_CurrentLine.Name = "label_CurrentLine";
            this.label_CurrentLine.Size = new Size(1, 201);
            this.label_CurrentLine.TabIndex = 0;
            this.label_CurrentLine.MouseClick += new MouseEventHandler(this.panel_Graph_MouseClick);
            // 
            // panel_GraphDisplayTerm
            // 
            this.panel_GraphDisplayTerm.BackColor = Color.LightSlateGray;
            this.panel_GraphDisplayTerm.Controls.Add(this.label_EndTime);
            this.panel_GraphDisplayTerm.Controls.Add(this.label_To);
            this.panel_GraphDisplayTerm.Controls.Add(this.label_StartTime);
            this.panel_GraphDisplayTerm.Controls.Add(this.label_Days);
            this.panel_GraphDisplayTerm.Location = new System.Drawing.Point(195, 335);
            this.panel_GraphDisplayTerm.Name = "panel_GraphDisplayTerm";
            this.panel_GraphDisplayTerm.Size = new Size(369, 38);
            this.panel_GraphDisplayTerm.TabIndex = 81;
            // 
            // label_EndTime
            // 
            this.label_EndTime.Font = new Font("MS UI Gothic", 13F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.label_EndTime.ForeColor = Color.White;
            this.label_EndTime.Location = new System.Drawing.Point(281, 10);
            this.label_EndTime.Name = "label_EndTime";
            this.label_EndTime.Size = new Size(82, 20);
            this.label_EndTime.TabIndex = 3;
            this.label_EndTime.Text = "--:--:--";
            // 
            // label_To
            // 
            this.label_To.Font = new Font("MS UI Gothic", 13F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.label_To.ForeColor = Color.White;
            this.label_To.Location = new System.Drawing.Point(249, 10);
            this.label_To.Name = "label_To";
            this.label_To.Size = new Size(28, 20);
            this.label_To.TabIndex = 2;
            this.label_To.Text = "～";
            // 
            // label_StartTime
            // 
            this.label_StartTime.Font = new Font("MS UI Gothic", 13F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.label_StartTime.ForeColor = Color.White;
            this.label_StartTime.Location = new System.Drawing.Point(168, 10);
            this.label_StartTime.Name = "label_StartTime";
            this.label_StartTime.Size = new Size(82, 20);
            this.label_StartTime.TabIndex = 1;
            this.label_StartTime.Text = "--:--:--";
            // 
            // label_Days
            // 
            this.label_Days.Font = new Font("MS UI Gothic", 13F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.label_Days.ForeColor = Color.White;
            this.label_Days.Location = new System.Drawing.Point(10, 10);
            this.label_Days.Name = "label_Days";
            this.label_Days.Size = new Size(154, 20);
            this.label_Days.TabIndex = 0;
            // 
            // label_GraphStartTime
            // 
            this.label_GraphStartTime.Location = new System.Drawing.Point(190, 275);
            this.label_GraphStartTime.Name = "label_GraphStartTime";
            this.label_GraphStartTime.Size = new Size(51, 13);
            this.label_GraphStartTime.TabIndex = 78;
            this.label_GraphStartTime.Text = "00:00:00";
            // 
            // label_GraphEndTime
            // 
            this.label_GraphEndTime.Location = new System.Drawing.Point(744, 275);
            this.label_GraphEndTime.Name = "label_GraphEndTime";
            this.label_GraphEndTime.Size = new Size(51, 13);
            this.label_GraphEndTime.TabIndex = 79;
            this.label_GraphEndTime.Text = "00:00:00";
            this.label_GraphEndTime.TextAlign = ContentAlignment.TopRight;
            // 
            // label_GraphV00
            // 
            this.label_GraphV00.Location = new System.Drawing.Point(167, 260);
            this.label_GraphV00.Name = "label_GraphV00";
            this.label_GraphV00.Size = new Size(23, 12);
            this.label_GraphV00.TabIndex = 87;
            this.label_GraphV00.Text = "0.0";
            this.label_GraphV00.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_GraphV01
            // 
            this.label_GraphV01.Location = new System.Drawing.Point(167, 220);
            this.label_GraphV01.Name = "label_GraphV01";
            this.label_GraphV01.Size = new Size(23, 12);
            this.label_GraphV01.TabIndex = 88;
            this.label_GraphV01.Text = "100";
            this.label_GraphV01.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_GraphV02
            // 
            this.label_GraphV02.Location = new System.Drawing.Point(167, 180);
            this.label_GraphV02.Name = "label_GraphV02";
            this.label_GraphV02.Size = new Size(23, 12);
            this.label_GraphV02.TabIndex = 89;
            this.label_GraphV02.Text = "200";
            this.label_GraphV02.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_GraphV03
            // 
            this.label_GraphV03.Location = new System.Drawing.Point(167, 140);
            this.label_GraphV03.Name = "label_GraphV03";
            this.label_GraphV03.Size = new Size(23, 12);
            this.label_GraphV03.TabIndex = 90;
            this.label_GraphV03.Text = "300";
            this.label_GraphV03.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_GraphV04
            // 
            this.label_GraphV04.Location = new System.Drawing.Point(167, 100);
            this.label_GraphV04.Name = "label_GraphV04";
            this.label_GraphV04.Size = new Size(23, 12);
            this.label_GraphV04.TabIndex = 91;
            this.label_GraphV04.Text = "400";
            this.label_GraphV04.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_GraphV05
            // 
            this.label_GraphV05.Location = new System.Drawing.Point(157, 60);
            this.label_GraphV05.Name = "label_GraphV05";
            this.label_GraphV05.Size = new Size(33, 12);
            this.label_GraphV05.TabIndex = 92;
            this.label_GraphV05.Text = "500";
            this.label_GraphV05.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_GraphVSubTitle
            // 
            this.label_GraphVSubTitle.AutoSize = true;
            this.label_GraphVSubTitle.Location = new System.Drawing.Point(170, 44);
            this.label_GraphVSubTitle.Name = "label_GraphVSubTitle";
            this.label_GraphVSubTitle.Size = new Size(40, 12);
            this.label_GraphVSubTitle.TabIndex = 93;
            this.label_GraphVSubTitle.Text = "(mg/L)";
            // 
            // label_MeasurementStartDateTime
            // 
            this.label_MeasurementStartDateTime.Location = new System.Drawing.Point(284, 400);
            this.label_MeasurementStartDateTime.Name = "label_MeasurementStartDateTime";
            this.label_MeasurementStartDateTime.Size = new Size(142, 14);
            this.label_MeasurementStartDateTime.TabIndex = 83;
            // 
            // label_MeasurementStartDateTimeTitle
            // 
            this.label_MeasurementStartDateTimeTitle.AutoSize = true;
            this.label_MeasurementStartDateTimeTitle.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.label_MeasurementStartDateTimeTitle.ForeColor = Color.MediumBlue;
            this.label_MeasurementStartDateTimeTitle.Location = new System.Drawing.Point(199, 400);
            this.label_MeasurementStartDateTimeTitle.Name = "label_MeasurementStartDateTimeTitle";
            this.label_MeasurementStartDateTimeTitle.Size = new Size(83, 12);
            this.label_MeasurementStartDateTimeTitle.TabIndex = 82;
            this.label_MeasurementStartDateTimeTitle.Text = "測定開始日時";
            // 
            // button_Prev
            // 
            this.button_Prev.Cursor = Cursors.Hand;
            this.button_Prev.Enabled = false;
            this.button_Prev.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.button_Prev.Location = new System.Drawing.Point(401, 295);
            this.button_Prev.Name = "button_Prev";
            this.button_Prev.Size = new Size(30, 23);
            this.button_Prev.TabIndex = 77;
            this.button_Prev.Text = "<-";
            this.button_Prev.UseVisualStyleBackColor = true;
            this.button_Prev.Click += new EventHandler(this.button_Prev_Click);
            // 
            // button_Next
            // 
            this.button_Next.Cursor = Cursors.Hand;
            this.button_Next.Enabled = false;
            this.button_Next.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.button_Next.Location = new System.Drawing.Point(554, 295);
            this.button_Next.Name = "button_Next";
            this.button_Next.Size = new Size(30, 23);
            this.button_Next.TabIndex = 80;
            this.button_Next.Text = "->";
            this.button_Next.UseVisualStyleBackColor = true;
            this.button_Next.Click += new EventHandler(this.button_Next_Click);
            // 
            // button_5Mins
            // 
            this.button_5Mins.BackColor = Color.Silver;
            this.button_5Mins.Cursor = Cursors.Hand;
            this.button_5Mins.FlatStyle = FlatStyle.Flat;
            this.button_5Mins.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.button_5Mins.ForeColor = Color.DimGray;
            this.button_5Mins.Location = new System.Drawing.Point(737, 295);
            this.button_5Mins.Name = "button_5Mins";
            this.button_5Mins.Size = new Size(55, 23);
            this.button_5Mins.TabIndex = 76;
            this.button_5Mins.TabStop = false;
            this.button_5Mins.Text = "5分";
            this.button_5Mins.UseVisualStyleBackColor = false;
            this.button_5Mins.Visible = false;
            this.button_5Mins.Click += new EventHandler(this.button_05Min_Click);
            // 
            // button_1Hour
            // 
            this.button_1Hour.BackColor = Color.Silver;
            this.button_1Hour.Cursor = Cursors.Hand;
            this.button_1Hour.FlatStyle = FlatStyle.Flat;
            this.button_1Hour.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.button_1Hour.ForeColor = Color.DimGray;
            this.button_1Hour.Location = new System.Drawing.Point(493, 295);
            this.button_1Hour.Name = "button_1Hour";
            this.button_1Hour.Size = new Size(55, 23);
            this.button_1Hour.TabIndex = 75;
            this.button_1Hour.TabStop = false;
            this.button_1Hour.Text = "1時間";
            this.button_1Hour.UseVisualStyleBackColor = false;
            this.button_1Hour.Click += new EventHandler(this.button_01Hour_Click);
            // 
            // button_24Hour
            // 
            this.button_24Hour.BackColor = Color.HotPink;
            this.button_24Hour.Cursor = Cursors.Hand;
            this.button_24Hour.Enabled = false;
            this.button_24Hour.FlatStyle = FlatStyle.Flat;
            this.button_24Hour.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.button_24Hour.ForeColor = Color.DimGray;
            this.button_24Hour.Location = new System.Drawing.Point(437, 295);
            this.button_24Hour.Name = "button_24Hour";
            this.button_24Hour.Size = new Size(55, 23);
            this.button_24Hour.TabIndex = 74;
            this.button_24Hour.TabStop = false;
            this.button_24Hour.Text = "24時間";
            this.button_24Hour.UseVisualStyleBackColor = false;
            this.button_24Hour.Click += new EventHandler(this.button_24Hour_Click);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Location = new System.Drawing.Point(3, 50);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 21;
            this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new Size(155, 400);
            this.dataGridView.TabIndex = 86;
            // 
            // timer
            // 
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // button_Print
            // 
            this.button_Print.Location = new System.Drawing.Point(717, 368);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new Size(75, 23);
            this.button_Print.TabIndex = 94;
            this.button_Print.Text = "印刷";
            this.button_Print.UseVisualStyleBackColor = true;
            this.button_Print.Click += new EventHandler(this.button_Print_Click);
            // 
            // button_OutputCSV
            // 
            this.button_OutputCSV.Location = new System.Drawing.Point(717, 397);
            this.button_OutputCSV.Name = "button_OutputCSV";
            this.button_OutputCSV.Size = new Size(75, 23);
            this.button_OutputCSV.TabIndex = 95;
            this.button_OutputCSV.Text = "CSV出力";
            this.button_OutputCSV.UseVisualStyleBackColor = true;
            this.button_OutputCSV.Click += new EventHandler(this.button_OutputCSV_Click);
            // 
            // MomentGpDKControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(205, 220, 241);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panel_Graph);
            this.Controls.Add(this.label_GraphVSubTitle);
            this.Controls.Add(this.label_GraphV05);
            this.Controls.Add(this.label_GraphV04);
            this.Controls.Add(this.label_GraphV03);
            this.Controls.Add(this.label_GraphV02);
            this.Controls.Add(this.label_GraphV01);
            this.Controls.Add(this.label_GraphV00);
            this.Controls.Add(this.label_GraphStartTime);
            this.Controls.Add(this.label_GraphEndTime);
            this.Controls.Add(this.label_MeasurementStartDateTime);
            this.Controls.Add(this.label_MeasurementStartDateTimeTitle);
            this.Controls.Add(this.panel_GraphDisplayTerm);
            this.Controls.Add(this.button_Prev);
            this.Controls.Add(this.button_24Hour);
            this.Controls.Add(this.button_1Hour);
            this.Controls.Add(this.button_5Mins);
            this.Controls.Add(this.button_Next);
            this.Controls.Add(this.button_Print);
            this.Controls.Add(this.button_OutputCSV);
            this.Name = "MomentGpDKControl";
            this.Size = new Size(825, 465);
            this.panel_Graph.ResumeLayout(false);
            this.panel_GraphDisplayTerm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Panel panel_Graph;
        private Label label_GraphVSubTitle;
        private Label label_GraphV05;
        private Label label_GraphV04;
        private Label label_GraphV03;
        private Label label_GraphV02;
        private Label label_GraphV01;
        private Label label_GraphV00;
        private Label label_GraphStartTime;
        private Label label_GraphEndTime;
        /// <summary>
        /// Only its Location.X is read by MouseOverView and printing; its BackColor is used as the
        /// colour of the printed line.
        /// </summary>
        private Label label_CurrentLine;
        private Button button_Prev;
        private Button button_24Hour;
        private Button button_1Hour;
        private Button button_5Mins;
        private Button button_Next;
        private Panel panel_GraphDisplayTerm;
        private Label label_Days;
        private Label label_StartTime;
        private Label label_To;
        private Label label_EndTime;
        private Label label_MeasurementStartDateTimeTitle;
        private Label label_MeasurementStartDateTime;
        private DataGridView dataGridView;
        private Button button_Print;
        private Button button_OutputCSV;
        /// <summary>
        /// Delays MouseOverView after mouse movement. The designer does not set its interval, so
        /// the Timer default applies.
        /// </summary>
        private System.Windows.Forms.Timer timer;
    }
}
