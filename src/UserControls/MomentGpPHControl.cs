/*
 * A Windows Forms user control that plots pH readings from the TDPH table of a RENVELINDataSet on
 * a 601×201 pixel panel and lists the readings under a movable vertical cursor line in a grid. The
 * caller sets GpSource, SelectDt, ColorItem and AlarmItem, then calls StartSetting and GraphView.
 * GraphView clears the graph, fills the MomentGraph YPoints slots for a 24-hour, 1-hour or
 * 5-minute span, draws them and repaints. Whenever the cursor line settles, MouseOverView maps its
 * X position to a slot, filters TDPH's DefaultView to that slot's time and shows the header start
 * time of the first matching row. Two caller flags can drop readings outside the alarm limits or
 * with a nonzero MNSTS, both from the plotted points and from the grid filter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Online_RenveLin.SubClass;
using Online_RenveLin.DataSet;

namespace Online_RenveLin.UserControls
{
    public partial class MomentGpPHControl : UserControl
    {
        #region フィールド

        /// <summary>
        /// Source of the TDPH readings and THEADER rows; it must be set through GpSource before
        /// StartSetting, GraphView or any button handler runs.
        /// </summary>
        private RENVELINDataSet _ds;
        /// <summary>
        /// Holds the YPoints slot array, the drawing bitmap and the time labels; every data-get
        /// method writes into it and panel_Graph_Paint draws from it.
        /// </summary>
        private MomentGraph _momentGraph = new MomentGraph();

        /// <summary>
        /// The day being shown; its Date part bounds the Prev/Next stepping, and its full value
        /// starts the CSV export window.
        /// </summary>
        private DateTime _selectDt;
        /// <summary>
        /// Display mode: 0 is 24 hours, 1 is 1 hour, 2 is 5 minutes; any other value draws nothing
        /// in GraphView.
        /// </summary>
        private byte _typeId;
        /// <summary>
        /// Centre time of the 1-hour and 5-minute windows; MouseOverView overwrites it with the
        /// start time of the slot under the cursor line.
        /// </summary>
        private DateTime _targetTime;
        /// <summary>
        /// True while the cursor line is fixed; starts true, so the line ignores mouse moves until
        /// the first left click.
        /// </summary>
        private bool _lineLock;
        private ColorItem _colorItem;
        private AlarmItem _alarmItem;
        /// <summary>
        /// Time range of the slot under the cursor line, set by MouseOverView and used by
        /// button_Print_Click to pick the rows to print.
        /// </summary>
        private DateTime _startDateTime;
        private DateTime _endDateTime;
        // 表示中の設定
        private bool _enzanRangeOutOfLimit;
        /// <summary>
        /// Together with the flag above, selects which readings _valid and GetQuery accept;
        /// GraphView overwrites both on every call.
        /// </summary>
        private bool _enzanRangeExceptMaintenance;

        /// <summary>
        /// Scale bounds in tenths of pH, set by ScaleChange from the LevelRange constants;
        /// DataToPointPH clamps values to them.
        /// </summary>
        private int _mMin;
        private int _mMax;
        /// <summary>
        /// Index of the chosen scale, 0 to 2; DataToPointPH uses it to pick the offset subtracted
        /// before scaling.
        /// </summary>
        private int _levelRange;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MomentGpPHControl()
        {
            InitializeComponent();

            // Starts in 24-hour mode, matching the designer, where button_24Hour is pink and
            // disabled.
            _typeId = 0;
            _targetTime = DateTime.Now;
            _lineLock = true;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 表示するデータセットを設定する
        /// </summary>
        public RENVELINDataSet GpSource
        {
            set
            {
                _ds = value;
            }
        }

        /// <summary>
        /// 表示する日時を定義する
        /// </summary>
        public DateTime SelectDt
        {
            set
            {
                _selectDt = value;
                // Format "D" is the current culture's long date pattern.
                label_Days.Text = _selectDt.Date.ToString("D");
            }
        }

        /// <summary>
        /// ColorItemクラスのプロパティ
        /// </summary>
        public ColorItem ColorItem
        {
            get
            {
                return _colorItem;
            }

            set
            {
                _colorItem = value;
            }
        }

        /// <summary>
        /// AlarmItemクラスのプロパティ
        /// </summary>
        public AlarmItem AlarmItem
        {
            get
            {
                return _alarmItem;
            }

            set
            {
                _alarmItem = value;
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// DataGridの設定、グラフレベレンジの設定を行う
        /// </summary>
        public void StartSetting()
        {
            // Order matters: the grid columns must exist before binding, and the final call
            // applies the scale and then runs GraphView, which clears and draws again with the
            // chosen scale. ColorItem and AlarmItem must already be set, because DataViewClear
            // reads both.
            DataGridSetting();
            DataViewClear();
            comboBox_LevelRange_SelectionChangeCommitted(_levelRange);
        }
        
        /// <summary>
        /// データセットから点情報を作成し描画する
        /// </summary>
        public void GraphView(bool enzanRangeOutOfLimit, bool enzanRangeExceptMaintenance)
        {
            // The flags are stored first because the data-get methods and GetQuery read them
            // through _valid and the row filter.
            _enzanRangeOutOfLimit = enzanRangeOutOfLimit;
            _enzanRangeExceptMaintenance = enzanRangeExceptMaintenance;

            // Detaches the grid while the view is rebuilt; GridSet or MouseOverView binds it
            // again.
            dataGridView.DataSource = null;

            DataViewClear();
            // Keeps the hour, minute and second of the current target but moves them onto the
            // selected day, so a target of 14:23:05 stays 14:23:05 after the day changes.
            _targetTime = _selectDt.Date.AddHours(_targetTime.Hour).AddMinutes(_targetTime.Minute).AddSeconds(_targetTime.Second);

            // ユーザペンの色変更対応
            using (Pen pen = new Pen(Color.FromArgb(_colorItem.DataLinePH), 1))
            {
                // Each mode first fills YPoints from TDPH and then has MomentGraph draw them with
                // the user's pH line colour; the pen is disposed when the using block ends.
                switch (_typeId)
                {
                    case 0:
                        YPoints24HourDataGet();
                        _momentGraph.DrawLineDD(pen);
                        label_GraphEndTime.Text = _momentGraph.GetEndTime01_24Hour().ToString("T");
                        break;
                    case 1:
                        YPoints1HourDataGet();
                        _momentGraph.DrawLineHH(pen);
                        label_GraphEndTime.Text = _momentGraph.GetEndTime01_24Hour().ToString("T");
                        break;
                    case 2:
                        YPoints5MinDataGet();
                        _momentGraph.DrawLineMM(pen);
                        label_GraphEndTime.Text = _momentGraph.GetEndTime05Min().ToString("T");
                        break;
                    default:
                        break;
                }
            }

            // The start label is set after the switch so that it shows the start of the window
            // that was just filled.
            label_GraphStartTime.Text = _momentGraph.GetStartTime().ToString("T");

            panel_Graph.Invalidate();

            // Refreshes the grid for the cursor line's current position; mode and step handlers
            // later move the line to x=300 and call this again.
            MouseOverView();
        }

        /// <summary>
        /// DataGridにデータを登録する
        /// </summary>
        public void GridSet()
        {
            // Binds the grid to the whole DefaultView, whose RowFilter is left as MouseOverView
            // last set it.
            dataGridView.DataSource = _ds.TDPH.DefaultView;
        }

        /// <summary>
        /// データ表示域をクリアする
        /// </summary>
        private void DataViewClear()
        {
            // Resets the graph to its base state before new points are drawn; alarm limits are
            // kept in tenths of pH, so a Max of 86 draws a limit line at pH 8.6.
            _momentGraph.ClearYPoints();

            _momentGraph.DrawBaseLine();

            // 規制値を引く
            _momentGraph.DrawKiseiLine(DataToPointPH((decimal)_alarmItem.Max / 10), DataToPointPH((decimal)_alarmItem.Max / 10), _colorItem.KiseiLinePH);
            _momentGraph.DrawKiseiLine(DataToPointPH((decimal)_alarmItem.Min / 10), DataToPointPH((decimal)_alarmItem.Min / 10), _colorItem.KiseiLinePH);
        }

        /// <summary>
        /// 現在選択されているボタンに色を付ける
        /// </summary>
        /// <param name="button">表示するボタン</param>
        /// <param name="flag">ボタンの表示色を変更する場合はtrue</param>
        private void ViewTypeButton(Button button, bool flag)
        {
            // The selected mode's button is painted pink and disabled so that it cannot be clicked
            // again; the others are silver and active.
            if (flag == true)
            {
                button.BackColor = Color.HotPink; // color HotPink
                button.Enabled = false;
            }
            else
            {
                button.BackColor = Color.Silver; // color Silver
                button.Enabled = true;
            }
        }

        /// <summary>
        /// 抽出方式に従ったSQLデータベースへ送信するクエリを返す
        /// </summary>
        /// <param name="ix">YPonts配列の添え字</param>
        /// <returns>SQLデータベースへ送信するクエリ</returns>
        private string GetQuery(int ix)
        {
            string str = "";

            // Returns a DataView RowFilter expression. In modes 0 and 1 it matches the slot's
            // inclusive StTime–EdTime range, and in mode 2 it matches the single second in StTime.
            // The enzan flags add the alarm range in pH units and MNSTS = '0'.
            if (_typeId != 2)
            {
                if (_enzanRangeOutOfLimit && _enzanRangeExceptMaintenance)
                {
                    // The DateTime values are inserted through their default ToString, so the
                    // filter text follows the current culture's date format.
                    str = string.Format("SokuteiTime >= '{0}' AND SokuteiTime <= '{1}' AND {2} <= PH AND PH <= '{3}' AND MNSTS = '0'", 
                        _momentGraph.YPoints[ix].StTime,
                        _momentGraph.YPoints[ix].EdTime,
                        ((decimal)_alarmItem.Min / 10),
                        ((decimal)_alarmItem.Max / 10));
                }
                else if (_enzanRangeExceptMaintenance)
                {
                    str = string.Format("SokuteiTime >= '{0}' AND SokuteiTime <= '{1}' AND MNSTS = '0'",
                        _momentGraph.YPoints[ix].StTime,
                        _momentGraph.YPoints[ix].EdTime);
                }
                else if (_enzanRangeOutOfLimit)
                {
                    str = string.Format("SokuteiTime >= '{0}' AND SokuteiTime <= '{1}' AND {2} <= PH AND PH <= '{3}'",
                        _momentGraph.YPoints[ix].StTime,
                        _momentGraph.YPoints[ix].EdTime,
                        ((decimal)_alarmItem.Min / 10),
                        ((decimal)_alarmItem.Max / 10));
                }
                else
                {
                    str = string.Format("SokuteiTime >= '{0}' AND SokuteiTime <= '{1}'",
                        _momentGraph.YPoints[ix].StTime,
                        _momentGraph.YPoints[ix].EdTime);
                }
            }
            else
            {
                if (_enzanRangeOutOfLimit && _enzanRangeExceptMaintenance)
                {
                    str = string.Format("SokuteiTime = '{0}' AND {1} <= PH AND PH <= '{2}' AND MNSTS = '0'",
                        _momentGraph.YPoints[ix].StTime,
                        ((decimal)_alarmItem.Min / 10),
                        ((decimal)_alarmItem.Max / 10));
                }
                else if (_enzanRangeExceptMaintenance)
                {
                    str = string.Format("SokuteiTime = '{0}' AND MNSTS = '0'", _momentGraph.YPoints[ix].StTime);
                }
                else if (_enzanRangeOutOfLimit)
                {
                    str = string.Format("SokuteiTime = '{0}' AND {1} <= PH AND PH <= '{2}'",
                        _momentGraph.YPoints[ix].StTime,
                        ((decimal)_alarmItem.Min / 10),
                        ((decimal)_alarmItem.Max / 10));
                }
                else
                {
                    str = string.Format("SokuteiTime = '{0}'", _momentGraph.YPoints[ix].StTime);
                }
            }

            return str;
        }

        /// <summary>
        /// マウスポインタの位置に基づいて表を更新する
        /// </summary>
        private void MouseOverView()
        {
            // Does nothing while TDPH is empty, which leaves the labels and the grid as they were.
            if (_ds.TDPH.Rows.Count > 0)
            {
                int locX = label_CurrentLine.Location.X;
                int target;

                // In 5-minute mode the 300 one-second slots span the 600-pixel panel, so each slot
                // is 2 pixels wide. A line at x=300 selects slot 150, which is 150 seconds after
                // the window start. In the other modes each pixel is one slot.
                if (_typeId == 2)
                    target = locX / 2;
                else
                    target = locX;


                // Guards against an X past the end of the slot array.
                if (target < _momentGraph.YPoints.Length)
                {
                    _targetTime = _momentGraph.YPoints[target].StTime;
                    label_StartTime.Text = _momentGraph.YPoints[target].StTime.ToString("T");
                    _startDateTime = _momentGraph.YPoints[target].StTime;

                    if (_typeId != 2)
                    {
                        label_EndTime.Text = _momentGraph.YPoints[target].EdTime.ToString("T");
                        
                        // In 24-hour mode a line at x=300 selects slot 300, so the filter covers
                        // 12:00:00 to 12:02:23, because 300×144 s is 12 hours.
                        _ds.TDPH.DefaultView.RowFilter = GetQuery(target);

                        _endDateTime = _momentGraph.YPoints[target].EdTime;
                    }
                    else
                    {

                        _ds.TDPH.DefaultView.RowFilter = GetQuery(target);

                        _endDateTime = _startDateTime; 
                    }

                    // スムーズに表示されないため
                    dataGridView.DataSource = _ds.TDPH.DefaultView;
                    
                 
                    string id = null;
                    // Only the first row that passes the filter decides which header start time is
                    // shown; with no matching rows the label is cleared.
                    if (_ds.TDPH.DefaultView.Count > 0)
                    {
                        RENVELINDataSet.TDPHRow row = (RENVELINDataSet.TDPHRow)_ds.TDPH.DefaultView[0].Row;
                        id = row.HeaderID;
                    }
                    HeaderView(id);
                }
            }
        }

        /// <summary>
        /// HeaderID情報から測定時刻を取得し表示する
        /// </summary>
        /// <param name="id">HeaderID</param>
        private void HeaderView(string id)
        {
            // Scans every THEADER row, so if several share the id, the last one sets the label; if
            // none match, the label keeps its earlier text.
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


        /// <summary>
        /// 24時間モード
        /// </summary>
        private void button_24Hour_Click(object sender, EventArgs e)
        {
            // Unlike the other mode handlers, this one redraws even when 24-hour mode is already
            // active. Prev/Next are disabled because the whole day is already on screen.
            if (_typeId != 0)
            {
                _typeId = 0;
            }

            button_Prev.Enabled = false;
            button_Next.Enabled = false;
            label_To.Visible = true;
            label_EndTime.Visible = true;
            ViewTypeButton(button_24Hour, true);
            ViewTypeButton(button_1Hour, false);
            ViewTypeButton(button_5Mins, false);
            GraphView(_enzanRangeOutOfLimit, _enzanRangeExceptMaintenance);
            GridSet();
            label_CurrentLine.Location = new Point(300, 0);
            MouseOverView();
        }

        /// <summary>
        /// 1時間モード
        /// </summary>
        private void button_01Hour_Click(object sender, EventArgs e)
        {
            // Runs only on a real mode change. The line is reset to x=300, the middle of the
            // panel, after GraphView has refreshed the grid for the old line position.
            if (_typeId != 1)
            {
                _typeId = 1;
                button_Prev.Enabled = true;
                button_Next.Enabled = true;
                label_To.Visible = true;
                label_EndTime.Visible = true;
                ViewTypeButton(button_24Hour, false);
                ViewTypeButton(button_1Hour, true);
                ViewTypeButton(button_5Mins, false);
                GraphView(_enzanRangeOutOfLimit, _enzanRangeExceptMaintenance);
                GridSet();
                label_CurrentLine.Location = new Point(300, 0);
                MouseOverView();
            }
        }

        /// <summary>
        /// 5分モード
        /// </summary>
        private void button_05Mins_Click(object sender, EventArgs e)
        {
            // The end-time label and the "～" separator are hidden because a 5-minute slot is a
            // single second, with no end time to show.
            if (_typeId != 2)
            {
                _typeId = 2;
                button_Prev.Enabled = true;
                button_Next.Enabled = true;
                label_To.Visible = false;
                label_EndTime.Visible = false;
                ViewTypeButton(button_24Hour, false);
                ViewTypeButton(button_1Hour, false);
                ViewTypeButton(button_5Mins, true);
                GraphView(_enzanRangeOutOfLimit, _enzanRangeExceptMaintenance);
                GridSet();
                label_CurrentLine.Location = new Point(300, 0);
                MouseOverView();
            }
        }

        /// <summary>
        /// 戻るボタンを押したあとの動作を定義する
        /// </summary>
        private void button_Prev_Click(object sender, EventArgs e)
        {
            // Any step back makes forward stepping possible again.
            if (button_Next.Enabled == false)
            {
                button_Next.Enabled = true;
            }

            switch (_typeId)
            {
                case 1:
                    _targetTime = _targetTime.AddHours(-1);
                    break;
                case 2:
                    _targetTime = _targetTime.AddMinutes(-5);
                    break;
                default:
                    break;
            }

            //戻り限界
            if (_targetTime.Date != _selectDt.Date)
            {
                // Stepping across midnight clamps to 00:00:00 of the selected day and disables
                // Prev. For example, 00:02:00 in 5-minute mode would become 23:57:00 of the
                // previous day and is clamped.
                _targetTime = _selectDt.Date;
                button_Prev.Enabled = false;
            }

            GraphView(_enzanRangeOutOfLimit, _enzanRangeExceptMaintenance);
            GridSet();
            label_CurrentLine.Location = new Point(300, 0);
            MouseOverView();
        }

        /// <summary>
        /// 進むボタンを押したあとの動作を定義する
        /// </summary>
        private void button_Next_Click(object sender, EventArgs e)
        {
            if (button_Prev.Enabled == false)
            {
                button_Prev.Enabled = true;
            }

            switch (_typeId)
            {
                case 1:
                    _targetTime = _targetTime.AddHours(1);
                    break;
                case 2:
                    _targetTime = _targetTime.AddMinutes(5);
                    break;
                default:
                    break;
            }

            //進み限界
            if (_targetTime.Date != _selectDt.Date)
            {
                // Clamps to 23:59:59 of the selected day; the 1-hour and 5-minute data-get methods
                // then clamp their window start to 23:00 and 23:55.
                _targetTime = _selectDt.Date.AddDays(1).AddSeconds(-1);
                button_Next.Enabled = false;
            }

            GraphView(_enzanRangeOutOfLimit, _enzanRangeExceptMaintenance);
            GridSet();
            label_CurrentLine.Location = new Point(300, 0);
            MouseOverView();
        }

        /// <summary>
        /// マウスオーバー時に線を追従させる
        /// </summary>
        private void panel_Graph_MouseMove(object sender, MouseEventArgs e)
        {
            // Each move restarts the timer, so MouseOverView runs only after the mouse has paused
            // for one tick, not on every pixel.
            timer.Stop();
            if (!_lineLock)
            {
                // Keeps the line inside the 600 columns that map to graph slots.
                if (e.X < 600)
                {
                    label_CurrentLine.Location = new Point(e.X, 0);
                    timer.Start();
                }
            }
        }

        /// <summary>
        /// クリック時に線の固定非固定を切替える
        /// </summary>
        private void panel_Graph_MouseClick(object sender, MouseEventArgs e)
        {
            // label_CurrentLine forwards its clicks here too, so clicking the line itself also
            // toggles the lock.
            if (e.Button == MouseButtons.Left)
            {
                timer.Stop();
                MouseOverView();
                // The grid is refreshed before the toggle, so locking the line leaves the table
                // matching its position.
                _lineLock = !_lineLock;

                if (!_lineLock)
                {
                    panel_Graph.Cursor = Cursors.NoMoveHoriz;
                }
                else
                {
                    panel_Graph.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// パネルを再描画する
        /// </summary>
        private void panel_Graph_Paint(object sender, PaintEventArgs e)
        {
            _momentGraph.DrawGraph(e);
        }

        /// <summary>
        /// timerの処理
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopped first so that the timer fires once per pause and does not keep repeating.
            timer.Stop();
            MouseOverView();
        }


        /// <summary>
        /// 出力ファイル名を作る
        /// (プレフィックス)+(表示日時).csv
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <returns>出力ファイル名</returns>
        private string getDefaultFilenameCSV(string prefix)
        {
            // Builds the default file name from the prefix, the selected day as eight digits in
            // yyyyMMdd form, and ".csv".
            return string.Format("{0}{1}.csv", prefix, _selectDt.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// データを点情報に変換する
        /// </summary>
        /// <param name="dData">データ</param>
        /// <returns>座標点</returns>
        private int DataToPointPH(decimal dData)
        {
            // A value of -1 passes through as -1; everything else becomes a pixel row, with row 0
            // at the top.
            if (dData != -1)
            {
                // The value is scaled to tenths and truncated, so 7.05 gives 70.
                decimal xData = dData * 10;
                int data = (int)xData;

                // Values at or above _mMax pin to the top row and values at or below _mMin pin to
                // the bottom row, Height-1.
                if (_mMax <= data)
                {
                    return 0;
                }
                else if (_mMin >= data)
                {
                    return panel_Graph.Height - 1;
                }
                else
                {
                    // Each tenth of pH is 2 pixels, so 100 tenths fill the 200-pixel range. With
                    // level 1 and pH 5.0, data is 50 and the y is 200-(50-20)×2 = 140, assuming 50
                    // lies inside the current scale bounds.
                    switch (_levelRange)
                    {
                        case 0:
                            return  panel_Graph.Height - 1 - data * 2;
                        case 1:
                            return panel_Graph.Height - 1 - (data - 20) * 2;
                        case 2:
                            return panel_Graph.Height - 1 - (data - 40) * 2;
                        default:
                            return panel_Graph.Height - 1 - data * 2;
                    }
                } 
            }
            else
                return -1;
        }

        /// <summary>
        /// レコードのステータスが正常値かどうか
        /// </summary>
        private bool _validMainte(RENVELINDataSet.TDPHRow row)
        {
            if (row.MNSTS == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// レコードの値が制限値内かどうか
        /// </summary>
        private bool _validLimit(RENVELINDataSet.TDPHRow row)
        {
            // The limits are in tenths and the comparison is inclusive, so with Min 58 a reading
            // of exactly 5.8 passes.
            if (((decimal)_alarmItem.Min / 10) <= row.PH && row.PH <= ((decimal)_alarmItem.Max / 10))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// レコードの値が条件を満たしているかどうか
        /// </summary>
        private bool _valid(RENVELINDataSet.TDPHRow row)
        {
            bool valid = true;

            // Same four-way choice as GetQuery, so the plotted points and the grid filter keep the
            // same rows.
            if (_enzanRangeOutOfLimit && _enzanRangeExceptMaintenance)
            {
                valid = _validLimit(row) && _validMainte(row);
            }
            else if (_enzanRangeExceptMaintenance)
            {
                valid = _validMainte(row);
            }
            else if (_enzanRangeOutOfLimit)
            {
                valid = _validLimit(row);
            }
            else
            {
                valid = true;
            }

            return valid;
        }

        /// <summary>
        /// 24時間のデータを取得する
        /// </summary>
        private void YPoints24HourDataGet()
        {
            // Covers the whole selected day as 600 slots of 144 seconds each, 86400 s in all. Each
            // slot is inclusive, so slot 0 is 00:00:00–00:02:23 and slot 1 is 00:02:24–00:04:47.
            DateTime stTime;
            DateTime edTime;
            stTime = _selectDt.Date;
            edTime = stTime.AddSeconds(143);

            int counter = 0;
            int dataCount = 0;

            decimal max = 0;
            decimal min = 100;

            // 600:24時間の144秒毎の総数
            while (counter < 600)
            {
                RENVELINDataSet.TDPHRow row = null;
                // Walks TDPH with one forward index, so rows must be in ascending SokuteiTime
                // order; a row earlier than the current slot is never consumed, so every remaining
                // slot closes empty.
                if (dataCount < _ds.TDPH.Rows.Count)
                {
                    row = (RENVELINDataSet.TDPHRow)_ds.TDPH.Rows[dataCount];
                }

                // A row inside the slot updates the running max and min when it is accepted, and
                // it is consumed even when rejected.
                if (row != null && row.SokuteiTime >= stTime && row.SokuteiTime <= edTime)
                {
                    if (row.PH != -1 && _valid(row))
                    {
                        max = Math.Max(max, row.PH);
                        min = Math.Min(min, row.PH);
                    }
                    dataCount++;
                }
                else
                {
                    // Max starts at 0 and min at 100, so a slot with no accepted reading writes no
                    // Max or Min and keeps what ClearYPoints left.
                    if (max > 0)
                    {
                        _momentGraph.YPoints[counter].Max = DataToPointPH(max);
                    }
                    if (min < 100)
                    {
                        _momentGraph.YPoints[counter].Min = DataToPointPH(min);
                    }
                    _momentGraph.YPoints[counter].StTime = stTime;
                    _momentGraph.YPoints[counter].EdTime = edTime;                
                    max = 0;
                    min = 100;
                    // The next slot starts one second after this slot's inclusive end.
                    stTime = edTime.AddSeconds(1);
                    edTime = stTime.AddSeconds(143);

                    counter++;
                }
            }
            return;
        }

        /// <summary>
        /// 1時間のデータを取得する
        /// </summary>
        private void YPoints1HourDataGet()
        {
            DateTime stTime;
            DateTime edTime;

            // 現在の時刻の30分前の値を始めにする。
            stTime = _targetTime.AddMinutes(-30);
            // stTimeの値が、常に同日内に収まるようにする。
            DateTime lastOfDay = _targetTime.Date.AddHours(23);
            // Keeps the one-hour window inside the day. A target of 23:50 gives 23:20, which is
            // clamped to 23:00, and a target of 00:10 falls on the previous day, so it is clamped
            // to 00:00.
            if (stTime > lastOfDay)
            {
                stTime = lastOfDay;
            }
            else if (stTime < _targetTime.Date)
            {
                stTime = _targetTime.Date;
            }
            // The window end is inclusive, so a window starting at 13:30:00 ends at 13:59:59.
            edTime = stTime.AddHours(1).AddSeconds(-1);
            DateTime time = stTime;
            DateTime next = stTime.AddSeconds(5);

            int counter = 0;
            int dataCount = 0;

            decimal max = 0;
            decimal min = 100;
            
            counter = 0;
            // 600:1時間の6秒毎の総数
            for (; counter < 600; ++counter)
            {
                // Slot times are laid out first. Each slot spans 6 seconds: 13:30:00–13:30:05,
                // then 13:30:06–13:30:11, and so on. 600 slots make one hour.
                _momentGraph.YPoints[counter].StTime = time;
                _momentGraph.YPoints[counter].EdTime = next;
                time = next.AddSeconds(1);
                next = time.AddSeconds(5);
            }

            counter = 0;

            while (counter < 600) //600:1時間の6秒毎の総数
            {
                RENVELINDataSet.TDPHRow row = null;
                if (dataCount < _ds.TDPH.Rows.Count)
                {
                    row = (RENVELINDataSet.TDPHRow)_ds.TDPH.Rows[dataCount];
                }

                // A null row means TDPH is exhausted; the else branch below then closes each
                // remaining slot until all 600 are done.
                if (row == null || (row.SokuteiTime >= stTime && row.SokuteiTime <= edTime))
                {
                    if (row != null && row.SokuteiTime >= _momentGraph.YPoints[counter].StTime && row.SokuteiTime <= _momentGraph.YPoints[counter].EdTime)
                    {
                        if (row.PH != -1 && _valid(row))
                        {
                            max = Math.Max(max, row.PH);
                            min = Math.Min(min, row.PH);
                        }
                        dataCount++;
                    }
                    else
                    {
                        if (max > 0)
                        {
                            _momentGraph.YPoints[counter].Max = DataToPointPH(max);
                        }
                        if (min < 100)
                        {
                            _momentGraph.YPoints[counter].Min = DataToPointPH(min);
                        }
                        max = 0;
                        min = 100;
                        counter++;

                        if (dataCount > _ds.TDPH.Rows.Count)
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // A row after the window ends the walk and leaves later slots untouched; a row
                    // before the window is skipped.
                    if (row.SokuteiTime > edTime)
                    {
                        return;
                    }
                    else
                    {
                        dataCount++;
                    }
                }
            }
        }

        /// <summary>
        /// 5分のデータを取得する
        /// </summary>
        private void YPoints5MinDataGet()
        {
            DateTime stTime;
            DateTime edTime;

            // 現在の時刻の2.5分前の値を始めにする。
            stTime = _targetTime.AddMinutes(-2.5);
            // stTimeの値が、常に同日内に収まるようにする。
            DateTime lastOfDay = _targetTime.Date.AddHours(23).AddMinutes(55);
            // Keeps the five-minute window inside the day. A target of 12:00:00 gives 11:57:30 to
            // 12:02:29, and a target after 23:57:30 starts at 23:55.
            if (stTime > lastOfDay)
            {
                stTime = lastOfDay;
            }
            else if (stTime < _targetTime.Date)
            {
                stTime = _targetTime.Date;
            }

            // The window end, inclusive, is used only to decide whether a row that lies before the
            // current slot may be skipped.
            edTime = stTime.AddMinutes(5).AddSeconds(-1);
            int counter = 0;
            int dataCount = 0;
            DateTime time = stTime;

            counter = 0;

            while (counter < 300) // 300: 5分の1秒毎の総数
            {
                // Only StTime is filled in this mode; MouseOverView and GetQuery read just StTime
                // when _typeId is 2.
                _momentGraph.YPoints[counter].StTime = time;
                time = time.AddSeconds(1);
                ++counter;
            }

            counter = 0;
            while (counter < 300) // 300: 5分の1秒毎の総数
            {
                RENVELINDataSet.TDPHRow row = null;
                if (dataCount < _ds.TDPH.Rows.Count)
                {
                    row = (RENVELINDataSet.TDPHRow)_ds.TDPH.Rows[dataCount];
                }

                // A reading that matches a slot's second exactly is stored as that slot's Max
                // only, since a one-second slot holds at most one value.
                if (row !=null && row.SokuteiTime == _momentGraph.YPoints[counter].StTime)
                {
                     if (row.PH != -1 && _valid(row))
                     {
                         _momentGraph.YPoints[counter].Max = DataToPointPH(row.PH);
                     }
                     counter++;
                     dataCount++;
                }
                else if (row != null)
                {
                    // The row is later than this slot, so the slot stays empty and the row is
                    // tested against the next one.
                    if (row.SokuteiTime > _momentGraph.YPoints[counter].StTime)
                    {
                        counter++;
                    }
                    else if (row.SokuteiTime < edTime)
                    {
                        // The row is earlier than the current slot, so it is skipped.
                        dataCount++;
                    }
                }
                else
                {
                    // Once TDPH runs out, the slots not yet reached keep no point.
                    return;
                }
            }
        }

        #region ＤａｔａＧｒｉｄＶｉｅｗ設定
        /// <summary>
        /// DataGridの表示設定を行う
        /// </summary>
        private void DataGridSetting()
        {
            // With auto generation off, only the two columns added below appear; calling this
            // again adds a second pair of columns.
            dataGridView.AutoGenerateColumns = false;

            // 測定時間
            DataGridViewTextBoxColumn clmSTime = new DataGridViewTextBoxColumn();
            clmSTime.DataPropertyName = "SokuteiTime";
            clmSTime.Name = "SokuteiTime";
            clmSTime.HeaderText = "測定時間";
            // "T" shows the time only, because the grid lists a single day.
            clmSTime.DefaultCellStyle.Format = "T";
            dataGridView.Columns.Add(clmSTime);

            // ph
            DataGridViewTextBoxColumn clmPH = new DataGridViewTextBoxColumn();
            clmPH.DataPropertyName = "PH";
            clmPH.Name = "PH";
            clmPH.HeaderText = "ｐＨ";
            // "N1" shows one decimal, matching the 0.1 pH resolution used elsewhere.
            clmPH.DefaultCellStyle.Format = "N1";
            dataGridView.Columns.Add(clmPH);

            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        #endregion

        #region  イベント処理 (Handle)

        /// <summary>
        /// 表示しているデータをCSV出力する
        /// </summary>
        private void button_OutputCSV_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the dialog is open and is re-enabled in finally,
            // even if writing fails.
            button_OutputCSV.Enabled = false;
            try
            {
                // CSVファイルダイアログの表示
                using (var saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Title = "瞬時値のCSV出力";
                    saveFileDialog.InitialDirectory = @"C:\";   // 最初に表示するフォルダ
                    saveFileDialog.FileName = getDefaultFilenameCSV("PH_"); // デフォルトのファイル名
                    saveFileDialog.Filter = "CSVファイル|*.csv"; // 表示する拡張子
                    saveFileDialog.CheckPathExists = true;      //すべて存在するファイルパスを入力する
                    saveFileDialog.AddExtension = true;
                    saveFileDialog.ValidateNames = true;

                    DialogResult result = saveFileDialog.ShowDialog();
                    //OKボタンがクリックされたとき
                    if (result == DialogResult.OK)
                    {
                        StringBuilder str = new StringBuilder();
                        str.Append(@"測定時間,");
                        str.Append(@"測定値,");
                        str.Append(@"ステータス" + "\n");

                        //当日のデータ
                        RENVELINDataSet.TDPHDataTable dt = _ds.TDPH;
                        // Exports every TDPH row from _selectDt for 24 hours, ignoring the grid
                        // filter and the enzan flags; this covers a calendar day only when
                        // _selectDt is at midnight.
                        DataRow[] rows = dt.Select("SokuteiTime >= '" + _selectDt + "' AND SokuteiTime < '" + _selectDt.AddHours(24) + "'");

                        for (int i = 0; i < rows.Length; i++)
                        {
                            str.Append(rows[i].Field<DateTime>("SokuteiTime") + ",");
                            str.Append(rows[i].Field<decimal>("PH").ToString("#0.0") + ",");
                            // The third column is PHSTS in two-digit hex, so 10 is written as 0A;
                            // rows are separated by "\n" and times use the default DateTime text.
                            str.Append(rows[i].Field<byte>("PHSTS").ToString("X2") + "\n");
                        }

                        // Overwrites any existing file and writes in Shift-JIS, so the Japanese
                        // header text survives.
                        StreamWriter sw = new StreamWriter(saveFileDialog.FileName, false, Encoding.GetEncoding("shift-jis"));
                        try
                        {
                            sw.Write(str.ToString());
                            sw.Close();
                        }
                        finally
                        {
                            if (sw != null) sw.Dispose();
                        }
                    }
                } // end of `` saveFileDialog = new SaveFileDialog())``
            }
            finally
            {
                button_OutputCSV.Enabled = true;
            }
        }

        /// <summary>
        /// 印刷ボタン
        /// </summary>
        private void button_Print_Click(object sender, EventArgs e)
        {
            button_Print.Enabled = false;
            try { 
                // The report is built while a progress dialog is shown, and the preview opens only
                // after that dialog is closed.
                PrintMomentPH printMomentPH = new PrintMomentPH();

                using (ProgressDialog progress = new ProgressDialog())
                {
                    progress.Show();

                    // グラフの背景色がでないようにBMP変換する
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // The graph bitmap is round-tripped through a BMP stream into a new
                        // Bitmap, so the line drawn below changes only the printed copy.
                        _momentGraph.Bmp.Save(ms, ImageFormat.Bmp);
                        Bitmap b = new Bitmap(ms);

                        // 現在位置線を作る
                        using (Graphics g = Graphics.FromImage(b))
                        using (Pen p = new Pen(label_CurrentLine.BackColor))
                        {
                            // Draws the cursor line from y=0 to y=200, the full height of the
                            // 201-pixel panel, at its current X.
                            g.DrawLine(p, label_CurrentLine.Location.X, 0, label_CurrentLine.Location.X, 200);
                        }

                        printMomentPH.StartSetting();

                        // 開始時刻から終了時刻までのデータを取得する
                        RENVELINDataSet.TDPHDataTable dt = _ds.TDPH;
                        // Prints the rows of the slot under the cursor line, between the times
                        // MouseOverView last stored; the enzan flags are not applied here.
                        DataRow[] rows = dt.Select("SokuteiTime >= '" + _startDateTime + "' AND SokuteiTime <= '" + _endDateTime + "'");

                        printMomentPH.DaySetting(_selectDt, rows, b);
                    }
                    // Lets pending window messages, such as the progress dialog's painting, run
                    // before the dialog is disposed.
                    Application.DoEvents();
                }
                using (PreviewForm preview = new PreviewForm())
                {
                    preview.ReportSource = printMomentPH.Report;
                    preview.ShowDialog();
                }
            }
            finally
            {
                button_Print.Enabled = true;
            }
        }
        #endregion
        #endregion

        #region グラフレベル切替

        /// <summary>
        /// スケールを設定する
        /// </summary>
        private void ScaleSetting()
        {
            // The six axis labels sit 20 tenths apart, starting at _mMin, so the full axis spans
            // 10 pH. With _mMin at 20 they would read 2.0 to 12.0.
            int interval = 0;
            int space = 20;

            label_GraphV00.Text = ((_mMin + interval * space) / 10.0).ToString("#0.0");
            ++interval;

            label_GraphV01.Text = ((_mMin + interval * space) / 10.0).ToString("#0.0");
            ++interval;

            label_GraphV02.Text = ((_mMin + interval * space) / 10.0).ToString("#0.0");
            ++interval;

            label_GraphV03.Text = ((_mMin + interval * space) / 10.0).ToString("#0.0");
            ++interval;

            label_GraphV04.Text = ((_mMin + interval * space) / 10.0).ToString("#0.0");
            ++interval;

            label_GraphV05.Text = ((_mMin + interval * space) / 10.0).ToString("#0.0");
        }

        /// <summary>
        /// スケールを変更する
        /// </summary>
        private void ScaleChange()
        {
            // An unknown level leaves _mMin, _mMax and the labels unchanged.
            switch (_levelRange)
            {
                case 0:
                    _mMin = LevelRange.PH00_MIN;
                    _mMax = LevelRange.PH00_MAX;
                    ScaleSetting();
                    break;
                case 1:
                    _mMin = LevelRange.PH01_MIN;
                    _mMax = LevelRange.PH01_MAX;
                    ScaleSetting();
                    break;
                case 2:
                    _mMin = LevelRange.PH02_MIN;
                    _mMax = LevelRange.PH02_MAX;
                    ScaleSetting();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 表示スケールの切り替え処理
        /// </summary>
        public void comboBox_LevelRange_SelectionChangeCommitted(int levelRange)
        {
            // Applies the new scale to the axis labels and then redraws the graph with the current
            // filter flags, so the limit lines and points are rescaled as well.
            _levelRange = levelRange;
            ScaleChange();
            GraphView(_enzanRangeOutOfLimit, _enzanRangeExceptMaintenance);
        } 
        #endregion
    }
}
