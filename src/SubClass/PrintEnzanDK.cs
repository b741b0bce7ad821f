/*
 * Builds a daily report that combines a table of hourly and per-day figures with a graph bitmap.
 * TimeAreaAdd first fills ReportDaylyDataSet with one placeholder row per hour and one header row
 * per day. DaySetting then overwrites those rows from the caller-supplied EnzanDataSet objects,
 * picking among the ALL, L, M, LM, LL and LLM tables by the limited and mainte flags. It also
 * converts averages into y-pixel values in two slot arrays, which the inherited drawing methods
 * render onto the graph bitmap. The Y-axis labels are then written into the report definition
 * captured by StartSetting.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;

using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

using Online_RenveLin.DataSet;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// Holds the report dataset, the graph helper, the pens and the point arrays across calls, so
    /// one instance carries state from StartSetting through TimeAreaAdd and each DaySetting call.
    /// </summary>
    public class PrintEnzanDK : BasePrintEnzan
    {
        //帳票データストック用
        private int[] _yPoints01 = new int[1440] ;
        /// <summary>
        /// Slot arrays for the graph: _yPoints01 has 1440 entries addressed through GetBaseTime01
        /// and _yPoints10 has 144 entries addressed through GetBaseTime10. A value of -1 marks an
        /// unfilled slot.
        /// </summary>
        private int[] _yPoints10 = new int[144] ;

        /// <summary>
        /// Returns the array object itself, not a copy, so writes by a caller change what
        /// ReportGraphDraw later draws.
        /// </summary>
        public int[] YPoints01
        {
            get { return _yPoints01; }
        }

        public int[] YPoints10
        {
            get { return _yPoints10; }
        }

        //グラフ画像作成クラス
        private ReportGraphDK _reportGraph = new ReportGraphDK() ;

        public ReportGraphDK ReportGraph
        {
            get { return _reportGraph; }
        }

        //帳票用データセット
        private ReportDaylyDataSet _dsDaylyReport = new ReportDaylyDataSet();

        public ReportDaylyDataSet ReportDaylyDataSet
        {
            get { return _dsDaylyReport ; }
        }
        
        //帳票画面表示用レポート
        private Online_RenveLin.Report.ReportDaylyDK _report = new Online_RenveLin.Report.ReportDaylyDK();

        public Online_RenveLin.Report.ReportDaylyDK Report 
        {
            get { return _report; }
        }

        //DKデータセット格納用
        private EnzanDataSet _ds01  = null;
        /// <summary>
        /// Source datasets for the table and graph, assigned from outside through the properties
        /// below. Each one that the chosen DaySetting path reads must be set first, because the
        /// methods dereference it without a null check.
        /// </summary>
        private EnzanDataSet _ds10  = null ;
        private EnzanDataSet _ds60  = null ;
        private EnzanDataSet _dsDD  = null ;

        /// <summary>
        /// Maintenance datasets, handed unchanged to MaintenanceData01Set or MaintenanceData10Set
        /// according to the graph type.
        /// </summary>
        private EnzanDataSet _dsCM01 = null;
        private EnzanDataSet _dsCM10 = null;
        private EnzanDataSet _dsCM60 = null;
        private EnzanDataSet _dsCMDD = null;

        public EnzanDataSet Ds01
        {
            get { return _ds01  ; }
            set { _ds01  = value ; }
        }

        public EnzanDataSet Ds10
        {
            get { return _ds10  ; }
            set { _ds10  = value ; }
        }

        public EnzanDataSet Ds60
        {
            get { return _ds60  ; }
            set { _ds60  = value ; }
        }

        public EnzanDataSet DsDD
        {
            get { return _dsDD  ; }
            set { _dsDD  = value ; }
        }

        public EnzanDataSet DsCM01
        {
            get { return _dsCM01; }
            set { _dsCM01 = value; }
        }

        public EnzanDataSet DsCM10
        {
            get { return _dsCM10; }
            set { _dsCM10 = value; }
        }

        public EnzanDataSet DsCM60
        {
            get { return _dsCM60; }
            set { _dsCM60 = value; }
        }

        public EnzanDataSet DsCMDD
        {
            get { return _dsCMDD; }
            set { _dsCMDD = value; }
        }

        //色・警報設定
        private ColorItem _colorItem;
        /// <summary>
        /// Both settings are fixed at construction through _initialize. ColorItem supplies the pen
        /// colours and AlarmItem.Max supplies the height of the kisei line.
        /// </summary>
        private AlarmItem _alarmItem;

        public ColorItem  ColorItem
        {
            get { return _colorItem ; }
        }

        public AlarmItem AlarmItem
        {
            get { return _alarmItem; }
        }

        //ペンオブジェクト
        private Pen _penDataLine;

        /// <summary>
        /// All three pens are created once in _initialize and reused for every DaySetting call on
        /// this instance.
        /// </summary>
        public Pen PenDataLine
        {
            get { return _penDataLine; }
        }

        private Pen _penKiseiLine;

        public Pen PenKiseiLine
        {
            get { return _penKiseiLine; }
        }

        private Pen _penMaintenance;

        public Pen PenMaintenance
        {
            get { return _penMaintenance; }
        }

        /// <summary>
        /// Writes yPoint into slot index only when that slot's base time has the same hour and
        /// minute as startTime; the date part is ignored. Returns true when written, which the
        /// GraphDataSet01 loops use to stop scanning.
        /// </summary>
        public bool YPointSet01(int index, DateTime startTime, int yPoint)
        {
            DateTime baseTime = _reportGraph.GetBaseTime01(index) ;

            // When the times differ the slot is left unchanged and false is returned, so the
            // caller advances to the next index.
            if(baseTime.Hour   == startTime.Hour) {
            if(_reportGraph.GetBaseTime01(index).Minute == startTime.Minute)
            {
                _yPoints01[index] = yPoint ;
                return true ;
            }
            }
            return false ;
        }

        /// <summary>
        /// Same matching as YPointSet01, but against the 144-slot array and GetBaseTime10. The
        /// 60-minute graph loops also write through this method.
        /// </summary>
        public bool YPointSet10(int index, DateTime startTime, int yPoint)
        {
            DateTime baseTime = _reportGraph.GetBaseTime10(index) ;

            if(baseTime.Hour   == startTime.Hour) {
            if(_reportGraph.GetBaseTime10(index).Minute == startTime.Minute)
            {
                _yPoints10[index] = yPoint ;   
                return true ;
            }
            }
            return false ;
        }


        //本メソッドはバインディングを使わずにDSに直接、編集したデータを放り込む。
        //DB側のVIEWと同じ項目数、同じ並びにしておかないといけない。
        //if文でassertを記述したくないので、ダミーを宣言して放り込んでいます。
        public void TimeAreaAdd(DateTime startDate, DateTime endDate, string startTime, string endTime)
        {
            // For each day from startDate to endDate inclusive, adds one Daylys row per hour from
            // startTime up to but not including endTime, plus one HeaderInfo row. Every row is
            // tagged with the day's yyyyMMdd ID so that the ToRow methods can find it later.
            string strDate ;
            string strID ;
            DateTime dtStartTime ;
            DateTime dtEndTime ;
            ReportDaylyDataSet.DaylysRow dummyDaylysRow;
            ReportDaylyDataSet.HeaderInfoRow dummyHeaderInfoRow;

            //残念ながらforeachは使えない。更新のタイミングがつかめないため。
            for(DateTime dt = startDate ; dt <= endDate ; dt = dt.AddDays(1))
            {
                // strDate is only used as input to ParseExact, while strID becomes the DaylyID
                // that DDToRow and the other header methods compare against their id argument.
                strDate = dt.ToString("yyyy/MM/dd") ;
                strID = dt.ToString("yyyyMMdd") ;
                dtStartTime = DateTime.ParseExact(strDate + " " + startTime, "yyyy/MM/dd HH:mm",null);
                // The HH pattern cannot parse 24:00, so that value is parsed as 23:00 and moved
                // forward one hour below, which gives midnight of the following day.
                dtEndTime   = endTime == "24:00" ?
                              DateTime.ParseExact(strDate + " " + "23:00", "yyyy/MM/dd HH:mm",null) :
                              DateTime.ParseExact(strDate + " " + endTime, "yyyy/MM/dd HH:mm",null);
                // Example: startTime "09:00" with endTime "24:00" gives an end of next-day 00:00,
                // so the while loop adds 15 rows for 09:00 through 23:00.
                if(endTime == "24:00") { dtEndTime = dtEndTime.AddHours(1); }

                // If endTime is not later than startTime, no hourly rows are added for that day,
                // but its header row is still added.
                while(dtEndTime > dtStartTime)
                {
                    dummyDaylysRow = _dsDaylyReport.Daylys.NewDaylysRow();
                    dummyDaylysRow.HourTime = dtStartTime;
                    dummyDaylysRow.DaylyID = strID;
                    _dsDaylyReport.Daylys.Rows.Add(dummyDaylysRow);
                    dtStartTime = dtStartTime.AddHours(1);
                }
                // Header rows are added one per day even when the day got no hourly rows, so
                // DDToRow can still find the ID.
                dummyHeaderInfoRow = _dsDaylyReport.HeaderInfo.NewHeaderInfoRow();
                dummyHeaderInfoRow.DaylyID = strID;
                _dsDaylyReport.HeaderInfo.Rows.Add(dummyHeaderInfoRow);
            }
        }

        /// <summary>
        /// Clear also removes rows added by TimeAreaAdd, so any TimeAreaAdd call made before this
        /// one is lost.
        /// </summary>
        public void StartSetting()
        {
            _dsDaylyReport.Clear();
            // Binds the report to the same dataset object that later methods fill, so values
            // written afterwards appear when the report is rendered.
            _report.SetDataSource(_dsDaylyReport);
            // Stores the definition in the inherited ReportDefinition, which SetGraphScaleY_DK
            // reads when it looks up text objects by name.
            ReportDefinition = _report.ReportDefinition;
        }

        /// <summary>
        /// Copies the first row of _dsDD.ALL into the single HeaderInfo row whose DaylyID equals
        /// id. Nothing changes when that table is empty or when no header row matches.
        /// </summary>
        private void DDToRow(string id)
        {
            if(_dsDD.ALL.Rows.Count > 0)
            {
                // Only row 0 is read, so the day summary is expected to be the first row of the
                // table.
                EnzanDataSet.ALLRow allRow = (EnzanDataSet.ALLRow)_dsDD.ALL.Rows[0];
                for(int i = 0 ; i < _dsDaylyReport.HeaderInfo.Rows.Count ; i++)
	            {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = 
                            (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    // Stops at the first match, so if the same ID was added twice by overlapping
                    // TimeAreaAdd ranges, only the earlier row is filled.
                    if(headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgDK = allRow.Avg ;
                        headerInfoRow.DayMinDK = allRow.Min ;
                        headerInfoRow.DayMinDKTime = allRow.MinTime ;
                        headerInfoRow.DayMaxDK = allRow.Max ;
                        headerInfoRow.DayMaxDKTime = allRow.MaxTime ;
                        return ;
                    }
		        }
            }
        }

        /// <summary>
        /// Merges _ds60.ALL into the hourly Daylys rows by time. Both sequences are walked forward
        /// once with a shared index, which assumes both are in ascending time order.
        /// </summary>
        private void _60ToRow()
        {
            int index = 0 ;
            ReportDaylyDataSet.DaylysRow daylysRow;

            foreach(EnzanDataSet.ALLRow drow in _ds60.ALL.Rows)
            {
                for(; index < _dsDaylyReport.Daylys.Rows.Count ; index++)
                {
                    daylysRow = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[index];
                    // Example: report rows at 09:00, 10:00 and 11:00 with source rows at 10:00 and
                    // 11:00. The 09:00 row is skipped, the 10:00 row is filled and index moves to
                    // 2, and the 11:00 source row then matches at index 2.
                    if(daylysRow.HourTime == drow.StartTime)
                    {
                        daylysRow.HAvgDK = drow.Avg ;
                        daylysRow.HMinDK = drow.Min ;
                        daylysRow.HMinDKTime = drow.MinTime ;
                        daylysRow.HMaxDK = drow.Max ;
                        daylysRow.HMaxDKTime = drow.MaxTime ;
                        // Moving index past the filled row before break keeps the next source row
                        // from comparing against it again.
                        index++;
                        break ;
                    }
                    else if(daylysRow.HourTime < drow.StartTime) { continue ; }
                    else { break ; }
                }
            }
        }

        /// <summary>
        /// Same as DDToRow but reads the first row of _dsDD.L, the table used when limited is set
        /// without mainte.
        /// </summary>
        private void DDLToRow(string id)
        {
            if(_dsDD.L.Rows.Count > 0)
            {
                EnzanDataSet.LRow lRow = (EnzanDataSet.LRow)_dsDD.L.Rows[0];
                for(int i = 0 ; i < _dsDaylyReport.HeaderInfo.Rows.Count ; i++)
	            {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = 
                            (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if(headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgDK = lRow.Avg ;
                        headerInfoRow.DayMinDK = lRow.Min ;
                        headerInfoRow.DayMinDKTime = lRow.MinTime ;
                        headerInfoRow.DayMaxDK = lRow.Max ;
                        headerInfoRow.DayMaxDKTime = lRow.MaxTime ;
                        return ;
                    }
		        }
            }
        }

        /// <summary>
        /// Same forward merge as _60ToRow over _ds60.L. When a report row is later than the source
        /// row, the loop breaks without advancing, so that source row is skipped and the next one
        /// resumes at the same index.
        /// </summary>
        private void _60LToRow()
        {
            int index = 0 ;
            ReportDaylyDataSet.DaylysRow daylysRow;

            foreach(EnzanDataSet.LRow drow in _ds60.L.Rows)
            {
                for(; index < _dsDaylyReport.Daylys.Rows.Count ; index++)
                {
                    daylysRow = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[index];
                    if(daylysRow.HourTime == drow.StartTime)
                    {
                        daylysRow.HAvgDK = drow.Avg ;
                        daylysRow.HMinDK = drow.Min ;
                        daylysRow.HMinDKTime = drow.MinTime ;
                        daylysRow.HMaxDK = drow.Max ;
                        daylysRow.HMaxDKTime = drow.MaxTime ;
                        index++;
                        break ;
                    }
                    else if(daylysRow.HourTime < drow.StartTime) { continue ; }
                    else { break ; }
                }
            }
        }

        /// <summary>
        /// Same as DDToRow but reads the first row of _dsDD.M, used when mainte is set without
        /// limited.
        /// </summary>
        private void DDMToRow(string id)
        {
            if(_dsDD.M.Rows.Count > 0)
            {
                EnzanDataSet.MRow mRow = (EnzanDataSet.MRow)_dsDD.M.Rows[0];
                for(int i = 0 ; i < _dsDaylyReport.HeaderInfo.Rows.Count ; i++)
	            {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = 
                            (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if(headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgDK = mRow.Avg ;
                        headerInfoRow.DayMinDK = mRow.Min ;
                        headerInfoRow.DayMinDKTime = mRow.MinTime ;
                        headerInfoRow.DayMaxDK = mRow.Max ;
                        headerInfoRow.DayMaxDKTime = mRow.MaxTime ;
                        return;
                    }
		        }
            }
        }

        /// <summary>
        /// Same forward merge as _60ToRow, reading hourly figures from _ds60.M.
        /// </summary>
        private void _60MToRow()
        {
            int index = 0 ;
            ReportDaylyDataSet.DaylysRow daylysRow;

            foreach(EnzanDataSet.MRow drow in _ds60.M.Rows)
            {
                for(; index < _dsDaylyReport.Daylys.Rows.Count ; index++)
                {
                    daylysRow = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[index];
                    if(daylysRow.HourTime == drow.StartTime)
                    {
                        daylysRow.HAvgDK = drow.Avg ;
                        daylysRow.HMinDK = drow.Min ;
                        daylysRow.HMinDKTime = drow.MinTime ;
                        daylysRow.HMaxDK = drow.Max ;
                        daylysRow.HMaxDKTime = drow.MaxTime ;
                        index++;
                        break ;
                    }
                    else if(daylysRow.HourTime < drow.StartTime) { continue ; }
                    else { break ; }
                }
            }
        }

        /// <summary>
        /// Same as DDToRow but reads the first row of _dsDD.LM, used when both limited and mainte
        /// are set.
        /// </summary>
        private void DDLMToRow(string id)
        {
            if(_dsDD.LM.Rows.Count > 0)
            {
                EnzanDataSet.LMRow lmRow = (EnzanDataSet.LMRow)_dsDD.LM.Rows[0];
                for(int i = 0 ; i < _dsDaylyReport.HeaderInfo.Rows.Count ; i++)
	            {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = 
                            (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if(headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgDK = lmRow.Avg ;
                        headerInfoRow.DayMinDK = lmRow.Min ;
                        headerInfoRow.DayMinDKTime = lmRow.MinTime ;
                        headerInfoRow.DayMaxDK = lmRow.Max ;
                        headerInfoRow.DayMaxDKTime = lmRow.MaxTime ;
                        return;
                    }
		        }
            }
        }

        /// <summary>
        /// Same forward merge as _60ToRow, reading hourly figures from _ds60.LM.
        /// </summary>
        private void _60LMToRow()
        {
            int index = 0 ;
            ReportDaylyDataSet.DaylysRow daylysRow;

            foreach(EnzanDataSet.LMRow drow in _ds60.LM.Rows)
            {
                for(; index < _dsDaylyReport.Daylys.Rows.Count ; index++)
                {
                    daylysRow = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[index];
                    if(daylysRow.HourTime == drow.StartTime)
                    {
                        daylysRow.HAvgDK = drow.Avg ;
                        daylysRow.HMinDK = drow.Min ;
                        daylysRow.HMinDKTime = drow.MinTime ;
                        daylysRow.HMaxDK = drow.Max ;
                        daylysRow.HMaxDKTime = drow.MaxTime ;
                        index++;
                        break ;
                    }
                    else if(daylysRow.HourTime < drow.StartTime) { continue ; }
                    else { break ; }
                }
            }
        }

        /// <summary>
        /// Same as DDToRow but reads the first row of _dsDD.LL. It is not reached from
        /// ReportTableDataSetting, which only selects the ALL, L, M and LM variants.
        /// </summary>
        private void DDLLToRow(string id)
        {
            if(_dsDD.LL.Rows.Count > 0)
            {
                EnzanDataSet.LLRow llRow = (EnzanDataSet.LLRow)_dsDD.LL.Rows[0];
                for(int i = 0 ; i < _dsDaylyReport.HeaderInfo.Rows.Count ; i++)
	            {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = 
                            (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if(headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgDK = llRow.Avg ;
                        headerInfoRow.DayMinDK = llRow.Min ;
                        headerInfoRow.DayMinDKTime = llRow.MinTime ;
                        headerInfoRow.DayMaxDK = llRow.Max ;
                        headerInfoRow.DayMaxDKTime = llRow.MaxTime ;
                        return;
                    }
		        }
            }
        }

        /// <summary>
        /// Same forward merge as _60ToRow, reading from _ds60.LL. Like DDLLToRow,
        /// ReportTableDataSetting does not select it.
        /// </summary>
        private void _60LLToRow()
        {
            int index = 0 ;
            ReportDaylyDataSet.DaylysRow daylysRow;

            foreach(EnzanDataSet.LLRow drow in _ds60.LL.Rows)
            {
                for(; index < _dsDaylyReport.Daylys.Rows.Count ; index++)
                {
                    daylysRow = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[index];
                    if(daylysRow.HourTime == drow.StartTime)
                    {
                        daylysRow.HAvgDK = drow.Avg ;
                        daylysRow.HMinDK = drow.Min ;
                        daylysRow.HMinDKTime = drow.MinTime ;
                        daylysRow.HMaxDK = drow.Max ;
                        daylysRow.HMaxDKTime = drow.MaxTime ;
                        index++;
                        break ;
                    }
                    else if(daylysRow.HourTime < drow.StartTime) { continue ; }
                    else { break ; }
                }
            }
        }

        /// <summary>
        /// Same as DDToRow but reads the first row of _dsDD.LLM. ReportTableDataSetting does not
        /// select it.
        /// </summary>
        private void DDLLMToRow(string id)
        {
            if(_dsDD.LLM.Rows.Count > 0)
            {
                EnzanDataSet.LLMRow llmRow = (EnzanDataSet.LLMRow)_dsDD.LLM.Rows[0];
                for(int i = 0 ; i < _dsDaylyReport.HeaderInfo.Rows.Count ; i++)
	            {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = 
                            (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if(headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgDK = llmRow.Avg ;
                        headerInfoRow.DayMinDK = llmRow.Min ;
                        headerInfoRow.DayMinDKTime = llmRow.MinTime ;
                        headerInfoRow.DayMaxDK = llmRow.Max ;
                        headerInfoRow.DayMaxDKTime = llmRow.MaxTime ;
                        return;
                    }
		        }
            }
        }

        /// <summary>
        /// Same forward merge as _60ToRow, reading from _ds60.LLM. ReportTableDataSetting does not
        /// select it.
        /// </summary>
        private void _60LLMToRow()
        {
            int index = 0 ;
            ReportDaylyDataSet.DaylysRow daylysRow;

            foreach(EnzanDataSet.LLMRow drow in _ds60.LLM.Rows)
            {
                for(; index < _dsDaylyReport.Daylys.Rows.Count ; index++)
                {
                    daylysRow = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[index];
                    if(daylysRow.HourTime == drow.StartTime)
                    {
                        daylysRow.HAvgDK = drow.Avg ;
                        daylysRow.HMinDK = drow.Min ;
                        daylysRow.HMinDKTime = drow.MinTime ;
                        daylysRow.HMaxDK = drow.Max ;
                        daylysRow.HMaxDKTime = drow.MaxTime ;
                        index++;
                        break ;
                    }
                    else if(daylysRow.HourTime < drow.StartTime) { continue ; }
                    else { break ; }
                }
            }
        }

        /// <summary>
        /// Places each _ds01.ALL average into _yPoints01. index carries over between source rows,
        /// so each row is searched only from the last matched slot onward.
        /// </summary>
        private void GraphDataSet01(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.ALLRow drow in _ds01.ALL.Rows)
            {
                // After a match the break leaves index on the matched slot. A source row whose
                // hour and minute match no slot from there on runs index up to 1440, and every
                // later row in the table then leaves its slot at -1.
                for(; index < 1440 ; index++)
                {
                    // The value is converted by dataToPoint first, so stored slots hold pixel
                    // offsets in 0..251 and not raw averages.
                    if(YPointSet01(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        /// <summary>
        /// Same slot search as GraphDataSet01, fed from _ds01.L.
        /// </summary>
        private void GraphDataSet01L(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.LRow drow in _ds01.L.Rows)
            {
                for(; index < 1440 ; index++)
                {
                    if(YPointSet01(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        /// <summary>
        /// Same slot search as GraphDataSet01, fed from _ds01.M.
        /// </summary>
        private void GraphDataSet01M(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.MRow drow in _ds01.M.Rows)
            {
                for(; index < 1440 ; index++)
                {
                    if(YPointSet01(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        /// <summary>
        /// Same slot search as GraphDataSet01, fed from _ds01.LM.
        /// </summary>
        private void GraphDataSet01LM(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.LMRow drow in _ds01.LM.Rows)
            {
                for(; index < 1440 ; index++)
                {
                    if(YPointSet01(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        /// <summary>
        /// Same slot search as GraphDataSet01, fed from _ds01.LL. It is reached only through
        /// ReportGraphDataSetting2.
        /// </summary>
        private void GraphDataSet01LL(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.LLRow drow in _ds01.LL.Rows)
            {
                for(; index < 1440 ; index++)
                {
                    if(YPointSet01(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        /// <summary>
        /// Same slot search as GraphDataSet01, fed from _ds01.LLM. It is reached only through
        /// ReportGraphDataSetting2.
        /// </summary>
        private void GraphDataSet01LLM(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.LLMRow drow in _ds01.LLM.Rows)
            {
                for(; index < 1440 ; index++)
                {
                    if(YPointSet01(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        /// <summary>
        /// Same pattern as GraphDataSet01, but searches the 144 slots of _yPoints10 through
        /// YPointSet10.
        /// </summary>
        private void GraphDataSet10(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.ALLRow drow in _ds10.ALL.Rows)
            {
                for(; index < 144 ; index++)
                {
                    if(YPointSet10(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        private void GraphDataSet10L(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.LRow drow in _ds10.L.Rows)
            {
                for(; index < 144 ; index++)
                {
                    if(YPointSet10(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        private void GraphDataSet10M(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.MRow drow in _ds10.M.Rows)
            {
                for(; index < 144 ; index++)
                {
                    if(YPointSet10(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        private void GraphDataSet10LM(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.LMRow drow in _ds10.LM.Rows)
            {
                for(; index < 144 ; index++)
                {
                    if(YPointSet10(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        private void GraphDataSet10LL(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.LLRow drow in _ds10.LL.Rows)
            {
                for(; index < 144 ; index++)
                {
                    if(YPointSet10(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        private void GraphDataSet10LLM(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.LLMRow drow in _ds10.LLM.Rows)
            {
                for(; index < 144 ; index++)
                {
                    if(YPointSet10(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        /// <summary>
        /// Fills the same 144-slot _yPoints10 array as the 10-minute variants. Each hourly row
        /// lands in the slot whose base time has the same hour and minute as its StartTime.
        /// </summary>
        private void GraphDataSet60(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.ALLRow drow in _ds60.ALL.Rows)
            {
                for(; index < 144 ; index++)
                {
                    // Because the source rows are hourly, only slots whose base time has a
                    // matching minute can be filled. The other slots stay at -1.
                    if(YPointSet10(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        private void GraphDataSet60L(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.LRow drow in _ds60.L.Rows)
            {
                for(; index < 144 ; index++)
                {
                    if(YPointSet10(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        private void GraphDataSet60M(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.MRow drow in _ds60.M.Rows)
            {
                for(; index < 144 ; index++)
                {
                    if(YPointSet10(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        private void GraphDataSet60LM(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.LMRow drow in _ds60.LM.Rows)
            {
                for(; index < 144 ; index++)
                {
                    if(YPointSet10(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        private void GraphDataSet60LL(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.LLRow drow in _ds60.LL.Rows)
            {
                for(; index < 144 ; index++)
                {
                    if(YPointSet10(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        private void GraphDataSet60LLM(int levelRange)
        {
            int index = 0 ;
            foreach(EnzanDataSet.LLMRow drow in _ds60.LLM.Rows)
            {
                for(; index < 144 ; index++)
                {
                    if(YPointSet10(index, drow.StartTime, dataToPoint(drow.Avg ,levelRange))) { break ; }
                }
            }
        }

        /// <summary>
        /// Writes six Y-axis labels into the report, from the top value down in equal steps. The
        /// step is 20 from LevelRange.DK00_MAX when levelRange is 0, and 100 from
        /// LevelRange.DK01_MAX otherwise.
        /// </summary>
        private void SetGraphScaleY_DK(int levelRange)
        {
            int addRange ;
            int maxRange ;
            if(levelRange == 0) {
                addRange = 20;
                maxRange = LevelRange.DK00_MAX;
            } else {
                addRange = 100 ;
                maxRange = LevelRange.DK01_MAX ;
            }
            string strObject ;
            int addValue ;
            for(int i = 0 ; i < 6 ; i++)
            {
                // Example with levelRange 0: i=0 gives DK00_MAX, i=1 gives DK00_MAX-20, and so on
                // down to DK00_MAX-100 at i=5.
                addValue = maxRange - i * addRange ;
                // i=0 names Text_GraphV05 and i=5 names Text_GraphV00, so the highest value goes
                // to V05. The report must contain all six objects under exactly these names.
                strObject = string.Format("Text_GraphV{0:D2}",6 - (i + 1)) ;
                ((TextObject)ReportDefinition.ReportObjects[strObject]).Text = addValue.ToString("D") ;
            }
        }

        //データポインターをPointに変換する
        public int dataToPoint(decimal dData, int levelRange)
        {
            // Converts a measured value to a y-pixel where larger values give smaller y, clamped
            // to 0..251. Any levelRange other than 0 uses the 0.05 scale.
            decimal range ;
            if(levelRange == 0) {
                range = 0.25M ;
            } else {
                range = 0.05M ;
            }
            // The value is truncated to tenths before scaling. For decimal input too large for
            // int, this cast throws OverflowException instead of clamping.
            int tenths = (int)(dData * 10) ;
            // Example: dData 12.37 with levelRange 0 gives tenths 123, then 123*0.25=30.75
            // truncated to 30, so the result is 221.
            int yOffset = (int)((decimal)tenths * range) ;
            // Large values push 251-yOffset below zero and are pinned to 0.
            if(251 - yOffset < 0) { return 0 ; }
            // Negative values make yOffset negative and are pinned to 251, so the result never
            // leaves 0..251.
            if(251 - yOffset > 251) { return 251 ; }
            return 251 - yOffset ;
        }

        //表切替メソッド
        public void ReportTableDataSetting(bool limited, bool mainte, string id)
        {
            //基準限度線指定有
            if(limited)
            {
                //メンテ画面表示
                if(mainte)
                {
                    // The four flag combinations pick a matching pair: hourly rows from _ds60 and
                    // the day summary from _dsDD, both from the same table (LM, L, M or ALL).
                    _60LMToRow(); DDLMToRow(id);
                }
                else
                {
                    _60LToRow(); DDLToRow(id);
                }
            }
            else
            {
                if(mainte)
                {
                    _60MToRow(); DDMToRow(id);
                }
                else
                {
                    _60ToRow(); DDToRow(id);
                }
            }
        }

        //グラフ切替メソッド
        public void ReportGraphDataSetting(int type, bool limited, bool mainte, int levelRange)
        {
            //Type別表示
            if(type == 1)
            {
                // Type 1 fills _yPoints01. The limited and mainte flags choose the source table
                // just as ReportTableDataSetting does.
                if(limited)
                {
                    if(mainte)
                    {
                        GraphDataSet01LM(levelRange);
                    }
                    else
                    {
                        GraphDataSet01L(levelRange);
                    }
                }
                else
                {
                    if(mainte)
                    {
                        GraphDataSet01M(levelRange);
                    }
                    else
                    {
                        GraphDataSet01(levelRange);
                    }
                }
            }
            else if(type == 10)
            {
                // Type 10 fills _yPoints10 from _ds10.
                if(limited)
                {
                    if(mainte)
                    {
                        GraphDataSet10LM(levelRange);
                    }
                    else
                    {
                        GraphDataSet10L(levelRange);
                    }
                }
                else
                {
                    if(mainte)
                    {
                        GraphDataSet10M(levelRange);
                    }
                    else
                    {
                        GraphDataSet10(levelRange);
                    }
                }
            }
            else
            {
                // Every type other than 1 and 10 is handled as the 60-minute case, reading _ds60
                // and writing into _yPoints10.
                if(limited)
                {
                    if(mainte)
                    {
                        GraphDataSet60LM(levelRange);
                    }
                    else
                    {
                        GraphDataSet60L(levelRange);
                    }
                }
                else
                {
                    if(mainte)
                    {
                        GraphDataSet60M(levelRange);
                    }
                    else
                    {
                        GraphDataSet60(levelRange);
                    }
                }
            }
        }

        //グラフ切替メソッド
        public void ReportGraphDataSetting2(int type, bool limited, bool mainte, int levelRange)
        {
            //Type別表示
            if(type == 1)
            {
                // Differs from ReportGraphDataSetting only when limited is true, where the LL and
                // LLM tables replace L and LM. DaySetting calls the other method.
                if(limited)
                {
                    if(mainte)
                    {
                        GraphDataSet01LLM(levelRange);
                    }
                    else
                    {
                        GraphDataSet01LL(levelRange);
                    }
                }
                else
                {
                    if(mainte)
                    {
                        GraphDataSet01M(levelRange);
                    }
                    else
                    {
                        GraphDataSet01(levelRange);
                    }
                }
            }
            else if(type == 10)
            {
                if(limited)
                {
                    if(mainte)
                    {
                        GraphDataSet10LLM(levelRange);
                    }
                    else
                    {
                        GraphDataSet10LL(levelRange);
                    }
                }
                else
                {
                    if(mainte)
                    {
                        GraphDataSet10M(levelRange);
                    }
                    else
                    {
                        GraphDataSet10(levelRange);
                    }
                }
            }
            else
            {
                if(limited)
                {
                    if(mainte)
                    {
                        GraphDataSet60LLM(levelRange);
                    }
                    else
                    {
                        GraphDataSet60LL(levelRange);
                    }
                }
                else
                {
                    if(mainte)
                    {
                        GraphDataSet60M(levelRange);
                    }
                    else
                    {
                        GraphDataSet60(levelRange);
                    }
                }
            }
        }

        /// <summary>
        /// Any type other than 1 and 10 passes _dsCM60 to the 10-slot maintenance routine, matching
        /// how the 60-minute graph data also uses _yPoints10.
        /// </summary>
        public void ReportGraphMaintenanceDataSetting(int type)
        {
            if(type == 1)
            {
                MaintenanceData01Set(_dsCM01) ;
            }
            else if(type == 10)
            {
                MaintenanceData10Set(_dsCM10) ;
            }
            else
            {                
                MaintenanceData10Set(_dsCM60) ;
            }
        }

        /// <summary>
        /// Header text passed to ReportHeaderSetting in DaySetting. It stays empty unless the
        /// four-argument constructor is used.
        /// </summary>
        private string _tokki = "" ;
        /// <summary>
        /// printDate goes straight to the base class, and the colour and alarm settings are fixed
        /// here for the life of the instance.
        /// </summary>
        public PrintEnzanDK(ColorItem colorItem, AlarmItem alarmItem, bool printDate) : base(printDate)
        {
            _initialize(colorItem, alarmItem);
        }

        public PrintEnzanDK(ColorItem colorItem, AlarmItem alarmItem, bool printDate, string tokki) : base(printDate )
        {
            _initialize(colorItem, alarmItem);
            // Assigned after _initialize, so the pens and point arrays are ready whichever
            // constructor is used.
            _tokki = tokki;
        }

        /// <summary>
        /// Fills one day's table rows and graph, then builds the report page for id. The table step
        /// writes into _dsDaylyReport, so StartSetting and TimeAreaAdd must already have created
        /// the rows, or nothing is filled.
        /// </summary>
        public void DaySetting(int type, bool limited, bool mainte, int levelRange, string id)
        {
            //表データ作成
            ReportTableDataSetting(limited, mainte, id);
            //グラフ表データ作成
            YPointClear();
            // YPointClear runs first so that slots left over from an earlier day do not show up in
            // this day's graph.
            ReportGraphDataSetting(type, limited, mainte, levelRange);
            //メンテナンスデータ作成
            ReportGraphMaintenanceDataSetting(type);
            //表グラフ作成
            ReportGraphDraw(type, levelRange);
            //帳票作成
            ReportGraphSetting(id , _reportGraph.GraphBitmap , _dsDaylyReport);
            //ヘッダー作成
            ReportHeaderSetting(_tokki);
        }

        /// <summary>
        /// Pens are built from the ARGB integers in ColorItem. The kisei pen is two pixels wide,
        /// and the others use the default width.
        /// </summary>
        private void _initialize(ColorItem colorItem, AlarmItem alarmItem)
        {
            _colorItem  = colorItem ;
            _alarmItem  = alarmItem ;
            _penDataLine = new Pen(Color.FromArgb(_colorItem.DataLineDK));
            _penKiseiLine = new Pen(Color.FromArgb(_colorItem.KiseiLineDK),2);
            _penMaintenance = new Pen(Color.FromArgb(_colorItem.Maintenance));
            // Sets every slot to -1, a value dataToPoint cannot return, so untouched slots can be
            // told apart from measured points.
            for(int i = 0 ; i < 1440 ; i++)
            {
                _yPoints01[i] = -1 ;
            }
            for(int i = 0 ; i < 144 ; i++)
            {
                _yPoints10[i] = -1 ;
            }
        }
	
        
        /// <summary>
        /// Resets both arrays to the same -1 state as _initialize. DaySetting calls it before each
        /// day's graph data is placed.
        /// </summary>
        public void YPointClear()
        {
            for(int i = 0 ; i < 1440 ; i++)
            {
                _yPoints01[i] = -1 ;
            }
            for(int i = 0 ; i < 144 ; i++)
            {
                _yPoints10[i] = -1 ;
            }
        }

        /// <summary>
        /// その日のグラフ（平均値線・規制値線・メンテナンス）を描き、縦軸の目盛りを設定する
        /// </summary>
        private void ReportGraphDraw(int type, int levelRange)
        {
            // The base, kisei line, data line and axis labels are drawn or set in this order onto
            // the single GraphBitmap held by _reportGraph.
            GraphBaseDraw(_reportGraph.GraphBitmap, type, _penMaintenance);
            // The alarm maximum goes through the same dataToPoint scale as the data, so for the
            // same levelRange the kisei line sits at the matching pixel height.
            GraphKiseiDraw(_reportGraph.GraphBitmap, dataToPoint((decimal)_alarmItem.Max, levelRange), _penKiseiLine);
            // Both arrays are passed, and type decides which one is used. Slots still at -1 are
            // the ones the GraphDataSet methods did not fill.
            GraphLineDraw(_reportGraph.GraphBitmap, type, _yPoints01, _yPoints10, _penDataLine);
            // Needs the ReportDefinition captured in StartSetting, because the axis labels are
            // looked up by name in its report objects.
            SetGraphScaleY_DK(levelRange);
        }
    }
}
