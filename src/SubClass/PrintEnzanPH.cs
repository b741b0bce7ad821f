/*
 * Fills a Crystal Reports daily pH report and draws its day graph from Avg/Min/Max statistics
 * datasets that the caller assigns through the Ds* properties. TimeAreaAdd lays out one hourly row
 * per hour and one header row per day in a shared ReportDaylyDataSet, keyed by a yyyyMMdd id. The
 * *ToRow methods then merge hourly and daily statistics into those rows, picking the source table
 * from the limited and mainte flags. The GraphDataSet* methods turn averages into pixel Y
 * coordinates via dataToPoint and store them in a 1440-slot one-minute array or a 144-slot
 * ten-minute array, where -1 marks an unset slot. StartSetting must come before TimeAreaAdd,
 * because it clears the dataset, and before DaySetting, because it sets the ReportDefinition that
 * receives the axis labels; DaySetting then runs the table, graph, drawing and header steps for
 * one day id.
 */
using System;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Online_RenveLin.Utils;
using Online_RenveLin.Report;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// 　遠帳印刷(pH) 
    /// </summary>
    public class PrintEnzanPH : BasePrintEnzan
    {
        /// <summary>
        /// One Y pixel coordinate per minute of the day (24 × 60 = 1440), indexed in step with
        /// ReportGraphPH.GetBaseTime01; -1 means no value has been set for that minute.
        /// </summary>
        int[] _yPoints01 = new int[1440];
        /// <summary>
        /// One Y coordinate per ten-minute slot (24 × 6 = 144), indexed in step with GetBaseTime10.
        /// The 60-minute graph data is also written here, into the slots whose hour and minute
        /// equal each hourly row's start time.
        /// </summary>
        int[] _yPoints10 = new int[144];
        /// <summary>
        /// Supplies the base time for each slot index, plus the bitmap that GraphDraw paints and
        /// DaySetting hands to ReportGraphSetting.
        /// </summary>
        ReportGraphPH _reportGraph = new ReportGraphPH(); 
        /// <summary>
        /// Returns the live array rather than a copy, so any change a caller makes is seen by this
        /// class.
        /// </summary>
        public int[] YPoints01
        {
            get { return _yPoints01; }
        }

        public int[] YPoints10
        {
            get { return _yPoints10; }
        }
 
        public ReportGraphPH ReportGraph
        {
            get { return _reportGraph; }
        }
        /// <summary>
        /// Shared target of every fill step: Daylys holds one row per hour and HeaderInfo one row
        /// per day, both tagged with the same yyyyMMdd DaylyID; StartSetting binds it to _report.
        /// </summary>
        Online_RenveLin.DataSet.ReportDaylyDataSet _dsDaylyReport = new Online_RenveLin.DataSet.ReportDaylyDataSet();//印刷用データセット
        ReportDaylyPH _report = new ReportDaylyPH();
        public ReportDaylyPH Report
        {
            get { return _report; } 
        }

        /// <summary>
        /// _ds01, _ds10 and _ds60 feed the one-, ten- and sixty-minute graph points, and _ds60 also
        /// feeds the hourly table rows. These fields are read directly by the fill methods, so the
        /// ones a given type and flag combination needs must be assigned before DaySetting runs.
        /// </summary>
        Online_RenveLin.DataSet.EnzanDataSet _ds01;

        Online_RenveLin.DataSet.EnzanDataSet _ds10;

        Online_RenveLin.DataSet.EnzanDataSet _ds60;

        /// <summary>
        /// _dsDD supplies the per-day header figures, and only the first row of the selected table
        /// is used.
        /// </summary>
        Online_RenveLin.DataSet.EnzanDataSet _dsDD;

        /// <summary>
        /// _dsCM01 and _dsCM10 are passed to the maintenance routines for types 1 and 10; _dsCM60
        /// goes to the ten-minute routine for any other type.
        /// </summary>
        Online_RenveLin.DataSet.EnzanDataSet _dsCM01;

        Online_RenveLin.DataSet.EnzanDataSet _dsCM10;

        Online_RenveLin.DataSet.EnzanDataSet _dsCM60;

        Online_RenveLin.DataSet.EnzanDataSet _dsCMDD;
        public Online_RenveLin.DataSet.EnzanDataSet Ds01
        {
            get { return _ds01; }
            set { _ds01 = value; }
        }
        public Online_RenveLin.DataSet.EnzanDataSet Ds10
        {
            get { return _ds10; }
            set { _ds10 = value; }
        }
        public Online_RenveLin.DataSet.EnzanDataSet Ds60
        {
            get { return _ds60; }
            set { _ds60 = value; }
        }
        public Online_RenveLin.DataSet.EnzanDataSet DsDD
        {
            get { return _dsDD; }
            set { _dsDD = value; }
        }
        public Online_RenveLin.DataSet.EnzanDataSet DsCM01
        {
            get { return _dsCM01; }
            set { _dsCM01 = value; }
        }
        public Online_RenveLin.DataSet.EnzanDataSet DsCM10
        {
            get { return _dsCM10; }
            set { _dsCM10 = value; }
        }
        public Online_RenveLin.DataSet.EnzanDataSet DsCM60
        {
            get { return _dsCM60; }
            set { _dsCM60 = value; }
        }
        public Online_RenveLin.DataSet.EnzanDataSet DsCMDD
        {
            get { return _dsCMDD; }
            set { _dsCMDD = value; }
        }
        /// <summary>
        /// Set once through _initialize; its packed ARGB values become the three pens.
        /// </summary>
        ColorItem _colorItem;
        public ColorItem ColorItem
        {
            get { return _colorItem; }
        }
        /// <summary>
        /// Its Max and Min, divided by 10, are drawn as the two limit lines in GraphDraw.
        /// </summary>
        AlarmItem _alarmItem;

        public AlarmItem AlarmItem
        {
            get { return _alarmItem; }
        }

        /// <summary>
        /// Created in _initialize from ColorItem. _penKiseiLine is 2 pixels wide and the other two
        /// use the default width of 1.
        /// </summary>
        Pen _penDataLine;
        Pen _penKiseiLine;
        Pen _penMaintenance;
        /// <summary> データ線を取得する
        /// </summary>
        /// <returns name="Pen">データ線</returns>
        public Pen PenDataLine
        {
            get { return _penDataLine; }
        }
        /// <summary> 規制値線を取得する
        /// </summary>
        /// <returns name="Pen">規制値線</returns>
        public Pen PenKiseiLine
        {
            get { return _penKiseiLine; }
        }
        /// <summary> メンテナンスを取得する
        /// </summary>
        /// <returns name="Pen">メンテナンス</returns>
        public Pen PenMaintenance
        {
            get { return _penMaintenance; }
        }
         

        #region Y_Points 各データ対応 Set01 , Set10 メソッド
        /// <summary>
        /// Stores yPoint at index only when that one-minute slot's base time has the same hour and
        /// minute as startTime, and reports whether it did. Dates are not compared, so rows from
        /// any day map onto the same 1440 slots. The GraphDataSet01 methods rely on a false result
        /// to keep scanning forward.
        /// </summary>
        public bool YPointSet01(int index, DateTime startTime, int yPoint)
        {
            DateTime bt = _reportGraph.GetBaseTime01(index);
            if (bt.Hour == startTime.Hour)
            {
                if (_reportGraph.GetBaseTime01(index).Minute == startTime.Minute)
                {
                    // On a mismatch the array is left untouched, so the slot keeps its earlier
                    // value or -1.
                    _yPoints01[index] = yPoint;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Same match-and-store rule as YPointSet01, applied to the 144 ten-minute slots; a
        /// startTime equal to no slot's hour and minute stores nothing.
        /// </summary>
        public bool YPointSet10(int index, DateTime startTime, int yPoint)
        {
            DateTime bt = _reportGraph.GetBaseTime10(index);
            if (bt.Hour == startTime.Hour)
            {
                if (_reportGraph.GetBaseTime10(index).Minute == startTime.Minute)
                {
                    _yPoints10[index] = yPoint;
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary> 1時間ごとの雛形データの作成
        /// </summary>
        /// <param name="startDate">開始日</param>
        /// <param name="endDate">終了日　startDate～endDate</param>
        /// <param name="startTime">開始時刻</param> 
        /// <param name="endTime">終了時刻</param> 
        public void TimeAreaAdd(DateTime startDate, DateTime endDate, string startTime, string endTime)
        {
            // Builds the empty day template. For each calendar day from startDate to endDate it
            // adds Daylys rows one hour apart, from startTime up to but not including endTime, and
            // then one HeaderInfo row. The *ToRow methods later fill these rows in place.
            DateTime endDateTime;
            // The loop compares full DateTime values, so if startDate carries a later time of day
            // than endDate, the last day is not produced; equal dates build exactly one day.
            for (DateTime ndt = startDate
                ; ndt <= endDate; ndt = ndt.AddDays(1))
            {
                // Both formats use the current culture: the slash in "yyyy/MM/dd" is the culture's
                // date separator, and ParseExact with a null provider reads it back with the same
                // culture, so the string round-trips.
                string date = ndt.ToString("yyyy/MM/dd");
                // This id joins the day's Daylys rows to its HeaderInfo row, and the id later
                // passed to DaySetting must use the same yyyyMMdd format to find it.
                string id = ndt.ToString("yyyyMMdd"); //FK
                //開始
                DateTime sdt = DateTime.ParseExact(date + " " + startTime, "yyyy/MM/dd HH:mm", null);
                // "HH" cannot parse 24, so an end of "24:00" is built as 23:00 plus one hour,
                // which is midnight of the next day. For example, startTime "08:00" with "24:00"
                // yields 16 rows, 08:00 through 23:00. Any other endTime must parse as "HH:mm" or
                // ParseExact throws FormatException.
                if (endTime == "24:00")
                {
                    
                    endDateTime = DateTime.ParseExact(date + " " + "23:00", "yyyy/MM/dd HH:mm", null).AddHours(1);
                }
                else
                {
                    endDateTime = DateTime.ParseExact(date + " " + endTime, "yyyy/MM/dd HH:mm", null);
                }

                // Rows step from the start time itself, so "08:30" gives rows at 08:30, 09:30 and
                // so on. An endTime at or before startTime adds no hourly rows, but the header row
                // below is still added.
                while (endDateTime > sdt)
                {
                    Online_RenveLin.DataSet.ReportDaylyDataSet.DaylysRow drow = _dsDaylyReport.Daylys.NewDaylysRow();
                    drow.HourTime = sdt;
                    drow.DaylyID = id;
                    _dsDaylyReport.Daylys.Rows.Add(drow);
                    sdt = sdt.AddHours(1);
                }

                #region ヘッダーマルチレコードも作成 preview1001

                // One header per day regardless of how many hourly rows were added; the DD*ToRow
                // methods look it up by DaylyID.
                Online_RenveLin.DataSet.ReportDaylyDataSet.HeaderInfoRow hrow = _dsDaylyReport.HeaderInfo.NewHeaderInfoRow();
                hrow.DaylyID = id;
                _dsDaylyReport.HeaderInfo.Rows.Add(hrow);  

                #endregion

            }
        }

        /// <summary>開始を告げる
        /// </summary> 
        public void StartSetting()
        {
            // DataSet.Clear empties every table, so rows added by an earlier TimeAreaAdd call are
            // lost; call this first and then TimeAreaAdd.
            _dsDaylyReport.Clear();
            _report.SetDataSource(_dsDaylyReport);
            // ReportDefinition, inherited from the base, is where SetGraphScaleY_PH later looks up
            // its text objects, so this must run before DaySetting.
            ReportDefinition = _report.ReportDefinition;
        }
        #region    ■ 各報告書 ToRow 
        /// <summary>
        /// Copies the day figures from the first ALL row of _dsDD into the HeaderInfo row whose
        /// DaylyID equals id. Nothing is written if the table is empty or no header has that id.
        /// The L, M, LM, LL and LLM variants below do the same from their own tables.
        /// </summary>
        void DDToRow(string id)
        {
            if (_dsDD.ALL.Rows.Count > 0)
            {
                // Only the first row is read; any further rows in the table are ignored.
                DataSet.EnzanDataSet.ALLRow ddrow = (Online_RenveLin.DataSet.EnzanDataSet.ALLRow)_dsDD.ALL.Rows[0];
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)//ヘッダー参照
                {
                    DataSet.ReportDaylyDataSet.HeaderInfoRow drow = (Online_RenveLin.DataSet.ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    // break stops at the first header with this id, so when an id is duplicated
                    // only its first header row gets the values.
                    if (drow.DaylyID == id)
                    {
                        drow.DayAvgPH  = ddrow.Avg ;
                        drow.DayMinPH = ddrow.Min;
                        drow.DayMinPHTime = ddrow.MinTime;
                        drow.DayMaxPH= ddrow.Max;
                        drow.DayMaxPHTime = ddrow.MaxTime;
                        
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Merges the hourly ALL rows of _ds60 into Daylys by matching StartTime to HourTime. Both
        /// lists are walked once with the shared cursor start_i, so both must be in ascending time
        /// order.
        /// </summary>
        void _60ToRow() 
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.ALLRow drow in _ds60.ALL.Rows)
            {
                // The cursor is not reset for each source row. Daylys rows earlier than the source
                // time are passed over for good, and the next source row resumes where this one
                // stopped.
                for (; start_i < _dsDaylyReport.Daylys.Rows.Count; start_i++)
                {

                    Online_RenveLin.DataSet.ReportDaylyDataSet.DaylysRow daylysRow
                        = (Online_RenveLin.DataSet.ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[start_i];
                    // Trace with Daylys rows 09:00, 10:00 and 11:00 and source rows 10:00 and
                    // 11:00: the first source row skips 09:00, fills 10:00 and leaves start_i at
                    // 2, and the second fills 11:00 at once.
                    if (daylysRow.HourTime == drow.StartTime)
                    {
                        daylysRow.HAvgPH = drow.Avg;
                        daylysRow.HMinPH = drow.Min;
                        daylysRow.HMinPHTime = drow.MinTime;
                        daylysRow.HMaxPH = drow.Max;
                        daylysRow.HMaxPHTime = drow.MaxTime;
                        
                        // break bypasses the for increment, so the cursor is advanced by hand to
                        // step past the filled row.
                        start_i++;
                        break;

                    }
                    else if (daylysRow.HourTime >= drow.StartTime)
                    {
                        // A Daylys row later than the source row means the template has no hour
                        // for that source row. The source row is dropped and the cursor stays put,
                        // so this Daylys row is tried again against the next source row.
                        break;
                    }

                }
            }
        }
        #region ■ 監視リミット基準行 ■
        /// <summary>
        /// Header fill for the limited-only case, from the first row of _dsDD.L, with the same
        /// lookup and empty-table behaviour as DDToRow.
        /// </summary>
        void DDLToRow(string id)
        {
            if (_dsDD.L.Rows.Count > 0)
            {
                DataSet.EnzanDataSet.LRow ddrow = (Online_RenveLin.DataSet.EnzanDataSet.LRow)_dsDD.L.Rows[0];
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)//ヘッダー参照
                {
                    DataSet.ReportDaylyDataSet.HeaderInfoRow drow = (Online_RenveLin.DataSet.ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (drow.DaylyID == id)
                    {
                        drow.DayAvgPH = ddrow.Avg;
                        drow.DayMinPH = ddrow.Min;
                        drow.DayMinPHTime = ddrow.MinTime;
                        drow.DayMaxPH = ddrow.Max;
                        drow.DayMaxPHTime = ddrow.MaxTime;

                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Hourly merge from _ds60.L, using the same ordered cursor walk as _60ToRow.
        /// </summary>
        void _60LToRow()
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LRow drow in _ds60.L.Rows)
            {
                for (; start_i < _dsDaylyReport.Daylys.Rows.Count; start_i++)
                {

                    Online_RenveLin.DataSet.ReportDaylyDataSet.DaylysRow daylysRow
                        = (Online_RenveLin.DataSet.ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[start_i];
                    if (daylysRow.HourTime == drow.StartTime)
                    {
                        daylysRow.HAvgPH = drow.Avg;
                        daylysRow.HMinPH = drow.Min;
                        daylysRow.HMinPHTime = drow.MinTime;
                        daylysRow.HMaxPH = drow.Max;
                        daylysRow.HMaxPHTime = drow.MaxTime;

                        start_i++;
                        break;

                    }
                    else if (daylysRow.HourTime >= drow.StartTime)
                    {
                        break;
                    }

                }
            }
        }

        #endregion

        #region ■ 点検レポート基準行 ■
        /// <summary>
        /// Header fill for the mainte-only case, from the first row of _dsDD.M, with the same rules
        /// as DDToRow.
        /// </summary>
        void DDMToRow(string id)
        {
            if (_dsDD.M.Rows.Count > 0)
            {
                DataSet.EnzanDataSet.MRow ddrow = (Online_RenveLin.DataSet.EnzanDataSet.MRow)_dsDD.M.Rows[0];
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)//ヘッダー参照
                {
                    DataSet.ReportDaylyDataSet.HeaderInfoRow drow = (Online_RenveLin.DataSet.ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (drow.DaylyID == id)
                    {
                        drow.DayAvgPH = ddrow.Avg;
                        drow.DayMinPH = ddrow.Min;
                        drow.DayMinPHTime = ddrow.MinTime;
                        drow.DayMaxPH = ddrow.Max;
                        drow.DayMaxPHTime = ddrow.MaxTime;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Hourly merge from _ds60.M, using the same cursor walk and ordering requirement as
        /// _60ToRow.
        /// </summary>
        void _60MToRow()
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.MRow drow in _ds60.M.Rows)
            {
                for (; start_i < _dsDaylyReport.Daylys.Rows.Count; start_i++)
                {
                    Online_RenveLin.DataSet.ReportDaylyDataSet.DaylysRow daylysRow = (Online_RenveLin.DataSet.ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[start_i];
                    if (daylysRow.HourTime == drow.StartTime)
                    {
                        daylysRow.HAvgPH = drow.Avg;
                        daylysRow.HMinPH = drow.Min;
                        daylysRow.HMinPHTime = drow.MinTime;
                        daylysRow.HMaxPH = drow.Max;
                        daylysRow.HMaxPHTime = drow.MaxTime;
                        start_i++;
                        break;
                    }
                    else if (daylysRow.HourTime >= drow.StartTime)
                    {
                        break;
                    }
                      
                }
            }
        }

        #endregion
        #region ■ 複合(監視リミット基準＋点検レポート基準)行 ■
        /// <summary>
        /// Header fill when both flags are set, from the first row of _dsDD.LM.
        /// </summary>
        void DDLMToRow(string id)
        {
            if (_dsDD.LM.Rows.Count > 0)
            {
                DataSet.EnzanDataSet.LMRow ddrow = (Online_RenveLin.DataSet.EnzanDataSet.LMRow)_dsDD.LM.Rows[0];
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)//ヘッダー参照
                {
                    DataSet.ReportDaylyDataSet.HeaderInfoRow drow = (Online_RenveLin.DataSet.ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (drow.DaylyID == id)
                    {
                        drow.DayAvgPH = ddrow.Avg;
                        drow.DayMinPH = ddrow.Min;
                        drow.DayMinPHTime = ddrow.MinTime;
                        drow.DayMaxPH = ddrow.Max;
                        drow.DayMaxPHTime = ddrow.MaxTime;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Hourly merge from _ds60.LM for the combined case, using the same cursor walk as
        /// _60ToRow.
        /// </summary>
        void _60LMToRow()
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LMRow drow in _ds60.LM.Rows)
            {
                for (; start_i < _dsDaylyReport.Daylys.Rows.Count; start_i++)
                {
                    Online_RenveLin.DataSet.ReportDaylyDataSet.DaylysRow daylysRow = (Online_RenveLin.DataSet.ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[start_i];
                    if (daylysRow.HourTime == drow.StartTime)
                    {
                        daylysRow.HAvgPH = drow.Avg;
                        daylysRow.HMinPH = drow.Min;
                        daylysRow.HMinPHTime = drow.MinTime;
                        daylysRow.HMaxPH = drow.Max;
                        daylysRow.HMaxPHTime = drow.MaxTime;
                        start_i++;
                        break;
                    }
                    else if (daylysRow.HourTime >= drow.StartTime)
                    {
                        break;
                    }

                }
            }
        }

        #endregion

        #region ■ 複レミ通知(監視リミット基準＋点検レポート基準＋規制値を超えれば通報)
        /// <summary>
        /// Header fill from the first row of _dsDD.LL, with the same rules as DDToRow.
        /// </summary>
        void DDLLToRow(string id)
        {
            if (_dsDD.LL.Rows.Count > 0)
            {
                DataSet.EnzanDataSet.LLRow ddrow = (Online_RenveLin.DataSet.EnzanDataSet.LLRow)_dsDD.LL.Rows[0];
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)//ヘッダー参照
                {
                    DataSet.ReportDaylyDataSet.HeaderInfoRow drow = (Online_RenveLin.DataSet.ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (drow.DaylyID == id)
                    {
                        drow.DayAvgPH = ddrow.Avg;
                        drow.DayMinPH = ddrow.Min;
                        drow.DayMinPHTime = ddrow.MinTime;
                        drow.DayMaxPH = ddrow.Max;
                        drow.DayMaxPHTime = ddrow.MaxTime;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Hourly merge from _ds60.LL, using the same cursor walk as _60ToRow.
        /// </summary>
        void _60LLToRow()
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LLRow drow in _ds60.LL.Rows)
            {
                for (; start_i < _dsDaylyReport.Daylys.Rows.Count; start_i++)
                {
                    Online_RenveLin.DataSet.ReportDaylyDataSet.DaylysRow daylysRow = (Online_RenveLin.DataSet.ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[start_i];
                    if (daylysRow.HourTime == drow.StartTime)
                    {
                        daylysRow.HAvgPH = drow.Avg;
                        daylysRow.HMinPH = drow.Min;
                        daylysRow.HMinPHTime = drow.MinTime;
                        daylysRow.HMaxPH = drow.Max;
                        daylysRow.HMaxPHTime = drow.MaxTime;
                        start_i++;
                        break;
                    }
                    else if (daylysRow.HourTime >= drow.StartTime)
                    {
                        break;
                    }

                }
            }
        }

        #endregion

        #region ■ 複レミ通知規制(監視リミット＋点検レポート＋規制値超えれば通報)
        /// <summary>
        /// Header fill from the first row of _dsDD.LLM, with the same rules as DDToRow.
        /// </summary>
        void DDLLMToRow(string id)
        {
            if (_dsDD.LLM.Rows.Count > 0)
            {
                DataSet.EnzanDataSet.LLMRow ddrow = (Online_RenveLin.DataSet.EnzanDataSet.LLMRow)_dsDD.LLM.Rows[0];
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)//ヘッダー参照
                {
                    DataSet.ReportDaylyDataSet.HeaderInfoRow drow = (Online_RenveLin.DataSet.ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (drow.DaylyID == id)
                    {
                        drow.DayAvgPH = ddrow.Avg;
                        drow.DayMinPH = ddrow.Min;
                        drow.DayMinPHTime = ddrow.MinTime;
                        drow.DayMaxPH = ddrow.Max;
                        drow.DayMaxPHTime = ddrow.MaxTime;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Hourly merge from _ds60.LLM, using the same cursor walk as _60ToRow.
        /// </summary>
        void _60LLMToRow()
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LLMRow drow in _ds60.LLM.Rows)
            {
                for (; start_i < _dsDaylyReport.Daylys.Rows.Count; start_i++)
                {
                    Online_RenveLin.DataSet.ReportDaylyDataSet.DaylysRow daylysRow = (Online_RenveLin.DataSet.ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[start_i];
                    if (daylysRow.HourTime == drow.StartTime)
                    {
                        daylysRow.HAvgPH = drow.Avg;
                        daylysRow.HMinPH = drow.Min;
                        daylysRow.HMinPHTime = drow.MinTime;
                        daylysRow.HMaxPH = drow.Max;
                        daylysRow.HMaxPHTime = drow.MaxTime;
                        start_i++;
                        break;
                    }
                    else if (daylysRow.HourTime >= drow.StartTime)
                    {
                        break;
                    }

                }
            }
        }

        #endregion
        #endregion
        #region     ■ 各報告書 GraphData ■
        #region   ■ 共通基準行 set   ■
        /// <summary>
        /// Turns each ALL row of _ds01 into a point in the one-minute array. The cursor scans
        /// forward until YPointSet01 finds the slot with the row's hour and minute, and
        /// dataToPoint(Avg) is stored there.
        /// </summary>
        void GraphDataSet01(int levelRange)
        {
            // The cursor is shared across rows and never reset, so rows must arrive in slot order.
            // A row whose time matches no remaining slot runs the cursor to 1440, and no later row
            // is placed.
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.ALLRow drow in _ds01.ALL.Rows)
            {
                // dataToPoint is evaluated on every probe, but YPointSet01 stores the result only
                // at the matching slot.
                for (; start_i < 1440; start_i++)
                    if (YPointSet01(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {                                                           
                        // The cursor is not advanced past the matched slot, so the next row begins
                        // its search at that same slot and overwrites it if it has the same hour
                        // and minute.
                        break;
                    }
            }
        }
        /// <summary>
        /// Same forward scan as GraphDataSet01, reading _ds01.L.
        /// </summary>
        void GraphDataSet01L(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LRow drow in _ds01.L.Rows)
            {
                for (; start_i < 1440; start_i++)
                    if (YPointSet01(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Same forward scan as GraphDataSet01, reading _ds01.M.
        /// </summary>
        void GraphDataSet01M(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.MRow drow in _ds01.M.Rows)
            {
                for (; start_i < 1440; start_i++)
                    if (YPointSet01(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Same forward scan as GraphDataSet01, reading _ds01.LM.
        /// </summary>
        void GraphDataSet01LM(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LMRow drow in _ds01.LM.Rows)
            {
                for (; start_i < 1440; start_i++)
                    if (YPointSet01(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }

        #endregion

        #region   ■ 規制記号EX set   ■
        /// <summary>
        /// Same forward scan as GraphDataSet01, reading _ds01.LL; only ReportGraphDataSetting2
        /// selects it.
        /// </summary>
        void GraphDataSet01LL(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LLRow drow in _ds01.LL.Rows)
            {
                for (; start_i < 1440; start_i++)
                    if (YPointSet01(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Same forward scan as GraphDataSet01, reading _ds01.LLM; only ReportGraphDataSetting2
        /// selects it.
        /// </summary>
        void GraphDataSet01LLM(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LLMRow drow in _ds01.LLM.Rows)
            {
                for (; start_i < 1440; start_i++)
                    if (YPointSet01(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        #endregion

        #region // 10 データ
        /// <summary>
        /// Ten-minute version: the ALL rows of _ds10 are placed into the 144-slot array through
        /// YPointSet10, with the same forward-only cursor and ordering requirement.
        /// </summary>
        void GraphDataSet10(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.ALLRow drow
                in _ds10.ALL.Rows)
            {
                for (; start_i < 144; start_i++)
                    if (YPointSet10(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Same ten-minute scan, reading _ds10.L.
        /// </summary>
        void GraphDataSet10L(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LRow drow
                in _ds10.L.Rows)
            {
                for (; start_i < 144; start_i++)
                    if (YPointSet10(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Same ten-minute scan, reading _ds10.M.
        /// </summary>
        void GraphDataSet10M(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.MRow drow
                                in _ds10.M.Rows)
            {
                for (; start_i < 144; start_i++)
                    if (YPointSet10(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Same ten-minute scan, reading _ds10.LM.
        /// </summary>
        void GraphDataSet10LM(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LMRow drow in _ds10.LM.Rows)
            {
                for (; start_i < 144; start_i++)
                    if (YPointSet10(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Same ten-minute scan, reading _ds10.LL.
        /// </summary>
        void GraphDataSet10LL(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LLRow drow in _ds10.LL.Rows)
            {
                for (; start_i < 144; start_i++)
                    if (YPointSet10(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Same ten-minute scan, reading _ds10.LLM.
        /// </summary>
        void GraphDataSet10LLM(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LLMRow drow in _ds10.LLM.Rows)
            {
                for (; start_i < 144; start_i++)
                    if (YPointSet10(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }


        #endregion

        #region // 60 データ
        /// <summary>
        /// Hourly ALL rows of _ds60 also go into the 144-slot ten-minute array. Each row lands in
        /// the slot whose hour and minute match its StartTime, and the slots in between are left
        /// untouched, which means -1 after YPointClear.
        /// </summary>
        void GraphDataSet60(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.ALLRow drow in _ds60.ALL.Rows)
            {
                for (; start_i < 144; start_i++)
                    if (YPointSet10(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Hourly placement into the ten-minute array, reading _ds60.L.
        /// </summary>
        void GraphDataSet60L(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LRow drow
                                in _ds60.L.Rows)
            {
                for (; start_i < 144; start_i++)
                    if (YPointSet10(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Hourly placement into the ten-minute array, reading _ds60.M.
        /// </summary>
        void GraphDataSet60M(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.MRow drow 
                in _ds60.M.Rows)
            {
                for (; start_i < 144; start_i++)
                    if (YPointSet10(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Hourly placement into the ten-minute array, reading _ds60.LM.
        /// </summary>
        void GraphDataSet60LM(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LMRow drow in _ds60.LM.Rows)
            {
                for (; start_i < 144; start_i++)
                    if (YPointSet10(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Hourly placement into the ten-minute array, reading _ds60.LL.
        /// </summary>
        void GraphDataSet60LL(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LLRow drow in _ds60.LL.Rows)
            {
                for (; start_i < 144; start_i++)
                    if (YPointSet10(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Hourly placement into the ten-minute array, reading _ds60.LLM.
        /// </summary>
        void GraphDataSet60LLM(int levelRange)
        {
            int start_i = 0;
            foreach (DataSet.EnzanDataSet.LLMRow drow in _ds60.LLM.Rows)
            {
                for (; start_i < 144; start_i++)
                    if (YPointSet10(start_i, drow.StartTime, dataToPoint(drow.Avg, levelRange)))
                    {
                        break;
                    }
            }
        }
        #endregion
        #endregion
        /// <summary> グラフScaleValue の設定  
        /// </summary>
        /// <param name="levelRange">リミット Range 0,1</param>
        void SetGraphScaleY_PH(int levelRange)
        {
            // Writes the six Y-axis labels, Text_GraphV00 to Text_GraphV05, in the
            // ReportDefinition set by StartSetting. r is the step in tenths, which matches
            // dataToPoint: 20 tenths × 2.5 pixels is 50 pixels per label.
            int r = 20;    int min;
            #region 最小値の設定
            // levelRange picks the minimum: 0 and 1 select their own constants and any other value
            // falls through to PH02_MIN. dataToPoint makes the same choice, so the labels and the
            // plotted points agree.
            if (levelRange == 0) min = LevelRange.PH00_MIN;
            else if (1 == levelRange) min = LevelRange.PH01_MIN;
            else min = LevelRange.PH02_MIN;
            #endregion
            string textName;
            decimal tval;
            for (int i = 0; i < 6; i++)
            {
                // min and r are in tenths, so each label is (20·i + min) / 10, and the decimal
                // cast keeps the fraction. With an assumed min of 50, the labels would read 5.0,
                // 7.0, 9.0, 11.0, 13.0 and 15.0.
                tval = (decimal)(r * i + min) / 10;               
                // D2 pads the index, so i = 3 gives "Text_GraphV03". The cast below requires each
                // named report object to be a TextObject.
                textName = string.Format("Text_GraphV{0:D2}",i);
                ((TextObject)ReportDefinition.ReportObjects[textName]).Text = tval.ToString("#0.0");
            }
        }
        /// <summary> dData を Y軸の座標に変換する
        /// </summary>
        /// <param name="dData">dData</param>
        /// <param name="levelRange">0,1 のどちらかの値</param>
        /// <returns>int</returns>
        public int dataToPoint(decimal dData, int levelRange)
        {
            // Maps a value to a Y pixel on a plot 251 pixels high, with 0 at the top. The value
            // becomes tenths above the range minimum, is clamped to 0..140 tenths, is scaled by
            // 2.5 pixels per tenth, and is then subtracted from 251.
            decimal range = 2.5M;
            int min;
            #region 最小値の設定
            if (levelRange == 0) min =  LevelRange.PH00_MIN;
            else if (1 == levelRange) min = LevelRange.PH01_MIN;
            else  min = LevelRange.PH02_MIN;
            #endregion

            // The cast truncates toward zero, so 7.05 becomes 70 tenths; min is also in tenths.
            int wRange = (int)(dData*10) - min;//公式ページ「想定されるphデータ5.80～8.80」
            #region //大きさを制限
            // A value below the minimum is clamped to 0 and so sits on the bottom edge, y 251.
            if (wRange < 0)          wRange = 0;
            else if (wRange > 140) wRange = 140;
            #endregion
            // Example: a value 1.2 above min/10 gives wRange 12, yOffset 30 and y 221. A wRange of
            // 100 gives y 1, and any wRange of 101 or more makes yOffset exceed 251, so the value
            // is returned as 0.
            int yOffset = (int)((decimal)wRange * range);
        // Results always stay within 0..251. Because -1 is never returned, the Y arrays can use -1
        // as their unset marker.
        if (251 - yOffset < 0) return 0;
            if (251 - yOffset > 251) return 251;
            return 251 - yOffset;
        }
        #region  ■ ToRow 分岐含む　Method
        /// <summary> DataSet から ReportDataSet へ 各データのLINQ
        /// </summary>
        /// <param name="limited">規制値</param>
        /// <param name="mainte">点検レポート</param>
        /// <param name="id">id</param>
        public void ReportTableDataSetting(bool limited, bool mainte, string id)
        {
            // Picks one source table for both the hourly rows and the day header: both flags
            // select LM, limited only selects L, mainte only selects M, and neither selects ALL.
            // The hourly merge always reads _ds60, whatever graph type is drawn.
            bool b = true;
            if (limited == b && mainte == b)
            {
                _60LMToRow();
                DDLMToRow(id);
            }
            else if (limited == b && mainte == false)
            {
                _60LToRow();
                DDLToRow(id);
            }
            else if (limited == false && mainte == b)
            {
                _60MToRow();
                DDMToRow(id);
            }
            else
            {
                _60ToRow();
                DDToRow(id);
            }
        }
        #endregion
        #region  ■ GraphData 分岐含む　Method
        /// <summary>
        /// type 1 fills the one-minute array from _ds01, type 10 fills the ten-minute array from
        /// _ds10, and any other value places the hourly _ds60 data. Within each type the flags pick
        /// LM, L, M or ALL, as in ReportTableDataSetting. Points are added over whatever the arrays
        /// already hold, so clear them first with YPointClear, as DaySetting does.
        /// </summary>
        public void ReportGraphDataSetting(int type, bool limited, bool mainte, int levelRange)
        {
            bool b = true;
            if (type == 1)
            {
                if (limited == b && mainte == b)
                    GraphDataSet01LM(levelRange);
                else if (limited == b && mainte == false)
                    GraphDataSet01L(levelRange);
                else if (limited == false && mainte == b)
                    GraphDataSet01M(levelRange);
                else
                    GraphDataSet01(levelRange);
            }
            else if (type == 10)
            {
                if (limited == b && mainte == b)
                    GraphDataSet10LM(levelRange);
                else if (limited == b && mainte == false)
                    GraphDataSet10L(levelRange);
                else if (limited == false && mainte == b)
                    GraphDataSet10M(levelRange);
                else
                    GraphDataSet10(levelRange);
            }
            else
            {
                if (limited == b && mainte == b)
                    GraphDataSet60LM(levelRange);
                else if (limited == b && mainte == false)
                    GraphDataSet60L(levelRange);
                else if (limited == false && mainte == b)
                    GraphDataSet60M(levelRange);
                else
                    GraphDataSet60(levelRange);
            }

        }
        /// <summary>
        /// Same dispatch as ReportGraphDataSetting, except that a set limited flag selects the LL
        /// and LLM tables instead of L and LM. The mainte-only and neither cases are identical.
        /// </summary>
        public void ReportGraphDataSetting2(int type, bool limited, bool mainte, int levelRange)
        {
            bool b = true;
            if (type == 1)
            {
                if (limited == b && mainte == b)
                    GraphDataSet01LLM(levelRange);
                else if (limited == b && mainte == false)
                    GraphDataSet01LL(levelRange);
                else if (limited == false && mainte == b)
                    GraphDataSet01M(levelRange);
                else
                    GraphDataSet01(levelRange);
            }
            else if (type == 10)
            {
                if (limited == b && mainte == b)
                    GraphDataSet10LLM(levelRange);
                else if (limited == b && mainte == false)
                    GraphDataSet10LL(levelRange);
                else if (limited == false && mainte == b)
                    GraphDataSet10M(levelRange);
                else
                    GraphDataSet10(levelRange);
            }
            else
            {
                if (limited == b && mainte == b)
                    GraphDataSet60LLM(levelRange);
                else if (limited == b && mainte == false)
                    GraphDataSet60LL(levelRange);
                else if (limited == false && mainte == b)
                    GraphDataSet60M(levelRange);
                else
                    GraphDataSet60(levelRange);
            }

        }
        #region
        /// <summary> 点検データグラフを書く
        /// </summary>
        /// <param name="type">1,10,60</param>
        public void ReportGraphMaintenanceDataSetting(int type)
        {
            // For any type other than 1 or 10, the ten-minute routine is given _dsCM60, which
            // matches where the 60-minute graph points sit: in the 144-slot array.
            if (type == 1)
                MaintenanceData01Set(_dsCM01);
            else if (type == 10)
                MaintenanceData10Set(_dsCM10);
            else
                MaintenanceData10Set(_dsCM60);
        }
        #endregion

        #endregion

        /// <summary> ひとゼンブ処理が終わるまでのメソッド集合        
        /// </summary> 
        public void DaySetting(int type, bool limited, bool mainte, int levelRange, string id)
        {
            // The order matters. The table fill needs the rows from TimeAreaAdd, and the points
            // are cleared before graph data is placed so an earlier day cannot leak in. GraphDraw
            // must finish on the bitmap before ReportGraphSetting passes it to the report together
            // with the dataset.
            ReportTableDataSetting(limited, mainte, id);//規制値、粁推移
            YPointClear();
            ReportGraphDataSetting(type, limited, mainte, levelRange);
            ReportGraphMaintenanceDataSetting(type);        // 点検レポート
            //---------------------------------------------------------
            GraphDraw(type, levelRange);
            ReportGraphSetting(id, _reportGraph.GraphBitmap, _dsDaylyReport);
            //---------------------------------------------------------
            ReportHeaderSetting(_tokki);
        }

        #region Initialize method
        /// <summary>
        /// Text passed to ReportHeaderSetting at the end of DaySetting; it stays empty unless the
        /// four-argument constructor supplies it.
        /// </summary>
        string _tokki = "";
        /// <summary> 色 , 各データ初期化
        /// </summary>
        /// <param name="colorItem">設定色</param>
        /// <param name="alarmItem">アラームカラーDAta</param>
        private void _initialize(ColorItem colorItem, AlarmItem alarmItem)
        {
            // Both items are kept and read later: ColorItem for the pens here, and AlarmItem for
            // the limit lines in GraphDraw.
            _colorItem = colorItem;
            _alarmItem = alarmItem;
            // Color.FromArgb(int) reads each setting as a packed 32-bit ARGB value, so the top
            // byte is the alpha.
            _penDataLine = new Pen(Color.FromArgb(_colorItem.DataLinePH));
            _penKiseiLine = new Pen(Color.FromArgb(_colorItem.KiseiLinePH), 2);
            _penMaintenance = new Pen(Color.FromArgb(_colorItem.Maintenance));

            // Same reset as YPointClear, so a new object starts with every slot unset.
            for (int i = 0; i < 1440; i++)
            {
                _yPoints01[i] = -1;
            }
            for (int i = 0; i < 144; i++)
            {
                _yPoints10[i] = -1;
            }
        }
        /// <summary> 各データのYPointsを-1で統一する
        /// </summary>
        public void YPointClear()
        {
            // Needed before each day's graph data, because the GraphDataSet methods write only
            // matching slots and leave every other slot as it was.
            for (int i = 0; i < 1440; i++)
            {
                _yPoints01[i] = -1;
            }
            for (int i = 0; i < 144; i++)
            {
                _yPoints10[i] = -1;
            }
        }
        /** Constructor */
        public PrintEnzanPH(ColorItem colorItem, AlarmItem alarmItem, bool printDate)
            : base(printDate)
        {
            // This form leaves _tokki as the empty string.
            _initialize(colorItem, alarmItem);
        }
        public PrintEnzanPH(ColorItem colorItem, AlarmItem alarmItem, bool printDate , string tokki)
            : base(printDate)
        {
            _initialize(colorItem, alarmItem);
            // Set after _initialize; in this class only the ReportHeaderSetting call in DaySetting
            // reads it.
            _tokki = tokki;
        }
        #endregion

        #region グラフ描画
        /// <summary> その日のグラフ（平均値線・規制値線・メンテナンス）を描き、縦軸の目盛りを設定する
        /// </summary>
        /// <param name="type">1,10,60</param>
        /// <param name="levelRange">リミット Range</param>
        private void GraphDraw(int type, int levelRange)
        {
            // The base drawing runs first, then the two limit lines, then the data line.
            // SetGraphScaleY_PH comes last and only changes report text objects, not the bitmap.
            GraphBaseDraw(_reportGraph.GraphBitmap, type, _penMaintenance);
            // Max and Min are divided by 10 here and multiplied by 10 inside dataToPoint, so the
            // alarm value is compared with min on the same tenths scale. For example, an alarm
            // value 30 above min gives wRange 30, yOffset 75 and y 176.
            GraphKiseiDraw(_reportGraph.GraphBitmap, dataToPoint((decimal)_alarmItem.Max / 10, levelRange), _penKiseiLine);
            GraphKiseiDraw(_reportGraph.GraphBitmap, dataToPoint((decimal)_alarmItem.Min / 10, levelRange), _penKiseiLine);
            // Both arrays are passed along with type, so the line-drawing routine receives the
            // one-minute and ten-minute series together; unset slots hold -1.
            GraphLineDraw(_reportGraph.GraphBitmap, type, _yPoints01, _yPoints10, _penDataLine);
            SetGraphScaleY_PH(levelRange);
        }
        #endregion
    }
}
