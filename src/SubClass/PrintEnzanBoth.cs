/*
 * Builds the daily hard-copy report that shows pH and electrical conductivity side by side. It
 * hands the table building and graph data for each measurement to its own PrintEnzanPH and
 * PrintEnzanDK instance, then merges their results into one shared ReportDaylyDataSet. The caller
 * runs StartSetting to clear the dataset and bind it to the report, then TimeAreaAdd to create the
 * hourly Daylys rows and the per-day HeaderInfo rows, then assigns the Ds* and DsCM* datasets, and
 * finally calls DaySetting with a day id. DaySetting has both sub-objects prepare their tables,
 * copies their hourly and day statistics into the matching rows, draws both series with regulation
 * lines and maintenance marks onto one bitmap, and fills the axis labels. The merge methods come
 * in pairs per table variant and differ only in the source table they read and whether PH or DK
 * columns are written.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Online_RenveLin.DataSet;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// PH用と電気伝導度用のクラスを継承する
    /// </summary>
    public class PrintEnzanBoth : BasePrintEnzan
    {
        /// <summary>
        /// PH用
        /// </summary>
        PrintEnzanPH _ph = null;
        /// <summary>
        /// 電気伝導度用
        /// </summary>
        PrintEnzanDK _dk = null;
        /// <summary>
        /// 保守用
        /// </summary>
        private Pen _penMaintenance = null;
        /// <summary>
        /// グラフ描画用
        /// </summary>
        ReportGraphBoth _reportGraph = new ReportGraphBoth();
        /// <summary>
        /// ハードコピー用データセット（日報）
        /// </summary>
        private ReportDaylyDataSet _dsDaylyReport = new ReportDaylyDataSet();
        /// <summary>
        /// ハードコピー用帳票（日報）
        /// </summary>
        private Report.ReportDayly _report = new Online_RenveLin.Report.ReportDayly();
        /// <summary>
        /// 特記事項
        /// </summary>
        private string _tokki = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="colorItem">ColorItem</param>
        /// <param name="alarmItemPH">PHの設定</param>
        /// <param name="alarmItemDK">電気伝導度の設定</param>
        /// <param name="printDate">印刷日付表示</param>
        /// <param name="tokki"></param>
        public PrintEnzanBoth(ColorItem colorItem, AlarmItem alarmItemPH, AlarmItem alarmItemDK, bool printDate, 
            string tokki)
            : base(printDate)
        {
            // Both helpers get the same colorItem and printDate, so colours and the date setting
            // match on the combined sheet. Each helper gets its own alarm settings, which
            // GraphDraw later reads back through AlarmItem to place the regulation lines.
            _ph = new PrintEnzanPH(colorItem, alarmItemPH, printDate);
            _dk = new PrintEnzanDK(colorItem, alarmItemDK, printDate);

            // colorItem.Maintenance is an ARGB integer. This pen is handed to GraphBaseDraw for
            // the maintenance marks and is not shared with the helpers.
            _penMaintenance = new Pen(Color.FromArgb(colorItem.Maintenance));

            // Kept until the end of DaySetting, where ReportHeaderSetting writes it into the
            // header after the tables and graph are filled.
            _tokki = tokki;
        }

        /// <summary>
        /// ハードコピー用帳票（日報）
        /// </summary>
        public Online_RenveLin.Report.ReportDayly Report
        {
            // Returns the same report instance that StartSetting binds to _dsDaylyReport, so rows
            // merged later show up in this report without rebinding.
            get { return _report; }
        }

        /// <summary>
        /// PH用日報帳票のデータセットを設定する
        /// </summary>
        public EnzanDataSet DsPH_01
        {
            // These setters are write-only and forward the dataset straight to the helper. They
            // must be assigned before DaySetting, because the helpers' ReportTableDataSetting and
            // this class's merge methods read Ds01, Ds60 and DsDD from the helpers.
            set { _ph.Ds01 = value; }
        }

        /// <summary>
        /// 電気伝導度日報帳票のデータセットを設定する
        /// </summary>
        public EnzanDataSet DsDK_01
        {
            set { _dk.Ds01 = value; }
        }

        /// <summary>
        /// PH用時間帳票のデータセットを設定する
        /// </summary>
        public EnzanDataSet DsPH_10
        {
            // The 10-minute datasets are only passed through here. None of the merge methods in
            // this class reads Ds10.
            set { _ph.Ds10 = value; }
        }

        /// <summary>
        /// 電気伝導度時間帳票のデータセットを設定する
        /// </summary>
        public EnzanDataSet DsDK_10
        {
            set { _dk.Ds10 = value; }
        }

        /// <summary>
        /// PH用時間帳票のデータセットを設定する
        /// </summary>
        public EnzanDataSet DsPH_60
        {
            set { _ph.Ds60 = value; }
        }

        /// <summary>
        /// 電気伝導度時間帳票のデータセットを設定する
        /// </summary>
        public EnzanDataSet DsDK_60
        {
            set { _dk.Ds60 = value; }
        }

        /// <summary>
        /// PH用時間帳票のデータセットを設定する
        /// </summary>
        public EnzanDataSet DsPH_DD
        {
            // The day-total dataset is read by the MargeDD* methods, which use only the first row
            // of the chosen table.
            set { _ph.DsDD = value; }
        }

        /// <summary>
        /// 電気伝導度日計帳票のデータセットを設定する
        /// </summary>
        public EnzanDataSet DsDK_DD
        {
            set { _dk.DsDD = value; }
        }

        /// <summary>
        /// PH用保持データセットを取得/設定する
        /// </summary>
        public EnzanDataSet DsCM01
        {
            // The DsCM* datasets are held in this object rather than in a helper.
            // ReportGraphMaintenanceDataSetting picks one of them according to the report type.
            get { return _dsCM01; }
            set { _dsCM01 = value; }
        }

        /// <summary>
        /// PH用保持データセットを取得/設定する
        /// </summary>
        public EnzanDataSet DsCM10
        {
            get { return _dsCM10; }
            set { _dsCM10 = value; }
        }

        /// <summary>
        /// PH用保持データセットを取得/設定する
        /// </summary>
        public EnzanDataSet DsCM60
        {
            get { return _dsCM60; }
            set { _dsCM60 = value; }
        }

        /// <summary>
        /// 電気伝導度用保持データセットを取得/設定する
        /// </summary>
        private EnzanDataSet _dsCM01 = null;
        /// <summary>
        /// 電気伝導度用保持データセットを取得/設定する
        /// </summary>
        private EnzanDataSet _dsCM10 = null;
        /// <summary>
        /// 電気伝導度用保持データセットを取得/設定する
        /// </summary>
        private EnzanDataSet _dsCM60 = null;
        /// <summary>
        /// 電気伝導度用保持データセットを取得/設定する
        /// </summary>
        private EnzanDataSet _dsCMDD = null;
        /// <summary>
        /// 電気伝導度用保持データセットを取得/設定する
        /// </summary>
        public EnzanDataSet DsCMDD
        {
            // No method in this class reads _dsCMDD; it is only stored and returned.
            get { return _dsCMDD; }
            set { _dsCMDD = value; }
        }

        #region レポート用データ設定

        #region 日報

        /// <summary>
        /// PH日計データ行結合
        /// </summary>
        /// <param name="id"></param>
        private void MargeDDToRow(string id)
        {
            #region PH
            // Only the first row of the day-total table is used. If the table is empty, the header
            // keeps whatever values it had, so no PH day values appear.
            if (_ph.DsDD.ALL.Rows.Count > 0)
            {
                EnzanDataSet.ALLRow row = (EnzanDataSet.ALLRow)_ph.DsDD.ALL.Rows[0];
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)
                {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    // The id must equal a DaylyID that TimeAreaAdd created in yyyyMMdd form.
                    // Otherwise the loop finishes without writing anything.
                    if (headerInfoRow.DaylyID == id)
                    {
                        // Only the first header row with this id is filled, because of the break
                        // below. Rows that TimeAreaAdd added twice for the same day would leave
                        // the second one empty.
                        headerInfoRow.DayAvgPH = row.Avg;
                        headerInfoRow.DayMinPH = row.Min;
                        headerInfoRow.DayMinPHTime = row.MinTime;
                        headerInfoRow.DayMaxPH = row.Max;
                        headerInfoRow.DayMaxPHTime = row.MaxTime;
                        break;
                    }
                }
            }
            #endregion

            #region 電気伝導度
            // Same lookup as the PH block. It writes the DK columns of the same header row, so
            // both measurements end up on one header line.
            if (_dk.DsDD.ALL.Rows.Count > 0)
            {
                EnzanDataSet.ALLRow row = (EnzanDataSet.ALLRow)_dk.DsDD.ALL.Rows[0];
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)
                {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgDK = row.Avg;
                        headerInfoRow.DayMinDK = row.Min;
                        headerInfoRow.DayMinDKTime = row.MinTime;
                        headerInfoRow.DayMaxDK = row.Max;
                        headerInfoRow.DayMaxDKTime = row.MaxTime;
                        break;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// PH帳票60分データ行結合
        /// </summary>
        private void Marge60ToRow()
        {
            #region PH
            // startRow is kept across the outer loop, so this is a single forward merge. It relies
            // on Daylys rows and the source rows both being in ascending time order. For example,
            // with Daylys 08:00, 09:00, 10:00 and source rows 09:00, 10:00: the first source row
            // skips 08:00, matches 09:00 and leaves startRow at 2, and the second source row
            // matches 10:00 directly.
            int startRow = 0;
            ReportDaylyDataSet.DaylysRow graphRow;
            foreach (EnzanDataSet.ALLRow row in _ph.Ds60.ALL.Rows)
            {
                for (; startRow < _dsDaylyReport.Daylys.Rows.Count; startRow++)
                {
                    graphRow = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[startRow];
                    if (graphRow.HourTime == row.StartTime)
                    {
                        graphRow.HAvgPH = row.Avg;
                        graphRow.HMinPH = row.Min;
                        graphRow.HMinPHTime = row.MinTime;
                        graphRow.HMaxPH = row.Max;
                        graphRow.HMaxPHTime = row.MaxTime;
                        // The matched Daylys row is consumed so that the next source row starts
                        // searching after it. The increment is needed because break skips the for
                        // loop's own increment.
                        startRow++;
                        break;
                    }
                    //"時-時"で定義されているので該当する時刻データがない場合があるため
                    else if (graphRow.HourTime >= row.StartTime)
                    {
                        // This is reached only when HourTime is later than StartTime. The source
                        // row has no hourly slot and is skipped, and startRow is not advanced, so
                        // the same Daylys row is tried against the next source row. Once startRow
                        // reaches the row count, every remaining source row is skipped.
                        break;
                    }
                }
            }
            #endregion

            #region 電気伝導度
            // Reset so that the DK pass scans the Daylys rows from the top again, independently of
            // where the PH pass stopped.
            startRow = 0;
            ReportDaylyDataSet.DaylysRow graphRow2;
            foreach (EnzanDataSet.ALLRow row in _dk.Ds60.ALL.Rows)
            {
                for (; startRow < _dsDaylyReport.Daylys.Rows.Count; startRow++)
                {
                    graphRow2 = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[startRow];
                    if (graphRow2.HourTime == row.StartTime)
                    {
                        // Fills only the DK columns, so the PH values written by the first pass on
                        // the same row stay intact.
                        graphRow2.HAvgDK = row.Avg;
                        graphRow2.HMinDK = row.Min;
                        graphRow2.HMinDKTime = row.MinTime;
                        graphRow2.HMaxDK = row.Max;
                        graphRow2.HMaxDKTime = row.MaxTime;
                        startRow++;
                        break;
                    }
                    //"時-時"で定義されているので該当する時刻データがない場合があるため
                    else if (graphRow2.HourTime >= row.StartTime)
                    {
                        break;
                    }
                }
            }
            #endregion
        }


        #region 下限値

        /// <summary>
        /// PH日計データ行結合(下限値)
        /// </summary>
        /// <param name="id"></param>
        private void MargeDDLToRow(string id)
        {
            #region PH
            // Same day-total merge as MargeDDToRow, but it reads the first row of the L table of
            // each helper.
            if (_ph.DsDD.L.Rows.Count > 0)
            {
                EnzanDataSet.LRow row = (EnzanDataSet.LRow)_ph.DsDD.L.Rows[0];
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)
                {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgPH = row.Avg;
                        headerInfoRow.DayMinPH = row.Min;
                        headerInfoRow.DayMinPHTime = row.MinTime;
                        headerInfoRow.DayMaxPH = row.Max;
                        headerInfoRow.DayMaxPHTime = row.MaxTime;
                        break;
                    }
                }
            }
            #endregion

            #region 電気伝導度
            // As in the PH block, an empty L table leaves the DK day columns unchanged.
            if (_dk.DsDD.L.Rows.Count > 0)
            {
                EnzanDataSet.LRow row = (EnzanDataSet.LRow)_dk.DsDD.L.Rows[0];
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)
                {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgDK = row.Avg;
                        headerInfoRow.DayMinDK = row.Min;
                        headerInfoRow.DayMinDKTime = row.MinTime;
                        headerInfoRow.DayMaxDK = row.Max;
                        headerInfoRow.DayMaxDKTime = row.MaxTime;
                        break;

                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// PH帳票60分データ行結合(下限値)
        /// </summary>
        private void Marge60LToRow()
        {
            #region PH
            // Same forward two-pointer merge as Marge60ToRow, reading the L table of the hourly
            // dataset. It needs the same ascending time order.
            int startRow = 0;
            ReportDaylyDataSet.DaylysRow graphRow;
            foreach (EnzanDataSet.LRow row in _ph.Ds60.L.Rows)
            {
                for (; startRow < _dsDaylyReport.Daylys.Rows.Count; startRow++)
                {
                    graphRow = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[startRow];
                    if (graphRow.HourTime == row.StartTime)
                    {
                        graphRow.HAvgPH = row.Avg;
                        graphRow.HMinPH = row.Min;
                        graphRow.HMinPHTime = row.MinTime;
                        graphRow.HMaxPH = row.Max;
                        graphRow.HMaxPHTime = row.MaxTime;
                        startRow++;
                        break;
                    }
                    //"時-時"で定義されているので該当する時刻データがない場合があるため
                    else if (graphRow.HourTime >= row.StartTime)
                    {
                        break;
                    }
                }
            }
            #endregion

            #region 電気伝導度
            // Reset so that the DK pass starts at the first Daylys row.
            startRow = 0;
            ReportDaylyDataSet.DaylysRow graphRow2;
            foreach (EnzanDataSet.LRow row in _dk.Ds60.L.Rows)
            {
                for (; startRow < _dsDaylyReport.Daylys.Rows.Count; startRow++)
                {
                    graphRow2 = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[startRow];
                    if (graphRow2.HourTime == row.StartTime)
                    {
                        graphRow2.HAvgDK = row.Avg;
                        graphRow2.HMinDK = row.Min;
                        graphRow2.HMinDKTime = row.MinTime;
                        graphRow2.HMaxDK = row.Max;
                        graphRow2.HMaxDKTime = row.MaxTime;
                        startRow++;
                        break;
                    }
                    //"時-時"で定義されているので該当する時刻データがない場合があるため
                    else if (graphRow2.HourTime >= row.StartTime)
                    {
                        break;
                    }
                }
            }
            #endregion
        }
        #endregion

        #region 保守


        /// <summary>
        /// PH日計データ行結合(保守)
        /// </summary>
        /// <param name="id"></param>
        private void MargeDDMToRow(string id)
        {
            #region PH
            // Same day-total merge, reading the first row of the M table.
            if (_ph.DsDD.M.Rows.Count > 0)
            {
                EnzanDataSet.MRow row = (EnzanDataSet.MRow)_ph.DsDD.M.Rows[0];

                //日計行作成
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)
                {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgPH = row.Avg;
                        headerInfoRow.DayMinPH = row.Min;
                        headerInfoRow.DayMinPHTime = row.MinTime;
                        headerInfoRow.DayMaxPH = row.Max;
                        headerInfoRow.DayMaxPHTime = row.MaxTime;
                        break;
                    }
                }
            }
            #endregion

            #region 電気伝導度
            // The DK block looks up the header row again by id instead of reusing the PH match, so
            // it still works when the PH M table is empty.
            if (_dk.DsDD.M.Rows.Count > 0)
            {
                EnzanDataSet.MRow row = (EnzanDataSet.MRow)_dk.DsDD.M.Rows[0];

                //日計行作成
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)
                {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgDK = row.Avg;
                        headerInfoRow.DayMinDK = row.Min;
                        headerInfoRow.DayMinDKTime = row.MinTime;
                        headerInfoRow.DayMaxDK = row.Max;
                        headerInfoRow.DayMaxDKTime = row.MaxTime;
                        break;

                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// PH帳票60分データ行結合(保守)
        /// </summary>
        private void Marge60MToRow()
        {
            #region PH
            // Forward merge of the hourly M rows into Daylys. The time-order requirement and skip
            // rules are the same as in Marge60ToRow.
            int startRow = 0;
            ReportDaylyDataSet.DaylysRow graphRow;
            foreach (EnzanDataSet.MRow row in _ph.Ds60.M.Rows)
            {
                for (; startRow < _dsDaylyReport.Daylys.Rows.Count; startRow++)
                {
                    graphRow = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[startRow];
                    if (graphRow.HourTime == row.StartTime)
                    {
                        graphRow.HAvgPH = row.Avg;
                        graphRow.HMinPH = row.Min;
                        graphRow.HMinPHTime = row.MinTime;
                        graphRow.HMaxPH = row.Max;
                        graphRow.HMaxPHTime = row.MaxTime;
                        startRow++;
                        break;
                    }
                    //"時-時"で定義されているので該当する時刻データがない場合があるため
                    else if (graphRow.HourTime >= row.StartTime)
                    {
                        break;
                    }
                }
            }
            #endregion

            #region 電気伝導度
            // Reset so that the DK pass scans all Daylys rows from the start.
            startRow = 0;
            ReportDaylyDataSet.DaylysRow graphRow2;
            foreach (EnzanDataSet.MRow row in _dk.Ds60.M.Rows)
            {
                for (; startRow < _dsDaylyReport.Daylys.Rows.Count; startRow++)
                {
                    graphRow2 = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[startRow];
                    if (graphRow2.HourTime == row.StartTime)
                    {
                        graphRow2.HAvgDK = row.Avg;
                        graphRow2.HMinDK = row.Min;
                        graphRow2.HMinDKTime = row.MinTime;
                        graphRow2.HMaxDK = row.Max;
                        graphRow2.HMaxDKTime = row.MaxTime;
                        startRow++;
                        break;
                    }
                    //"時-時"で定義されているので該当する時刻データがない場合があるため
                    else if (graphRow2.HourTime >= row.StartTime)
                    {
                        break;
                    }
                }
            }
            #endregion
        }
        #endregion

        #region 保守・下限値


        /// <summary>
        /// PH日計データ行結合(保守・下限値)
        /// </summary>
        /// <param name="id"></param>
        private void MargeDDLMToRow(string id)
        {
            #region PH
            // Same day-total merge, reading the first row of the LM table.
            if (_ph.DsDD.LM.Rows.Count > 0)
            {
                EnzanDataSet.LMRow row = (EnzanDataSet.LMRow)_ph.DsDD.LM.Rows[0];
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)
                {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgPH = row.Avg;
                        headerInfoRow.DayMinPH = row.Min;
                        headerInfoRow.DayMinPHTime = row.MinTime;
                        headerInfoRow.DayMaxPH = row.Max;
                        headerInfoRow.DayMaxPHTime = row.MaxTime;
                        break;
                    }
                }
            }
            #endregion

            #region 電気伝導度
            // Writes the DK day columns of the same header row that the PH block targeted.
            if (_dk.DsDD.LM.Rows.Count > 0)
            {
                EnzanDataSet.LMRow row = (EnzanDataSet.LMRow)_dk.DsDD.LM.Rows[0];
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)
                {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgDK = row.Avg;
                        headerInfoRow.DayMinDK = row.Min;
                        headerInfoRow.DayMinDKTime = row.MinTime;
                        headerInfoRow.DayMaxDK = row.Max;
                        headerInfoRow.DayMaxDKTime = row.MaxTime;
                        break;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// PH帳票60分データ行結合(保守・下限値)
        /// </summary>
        private void Marge60LMToRow()
        {
            #region PH
            // Forward merge of the hourly LM rows. Each source row either fills the first Daylys
            // row with an equal HourTime or is skipped when a later hour is met first.
            int startRow = 0;
            ReportDaylyDataSet.DaylysRow graphRow;
            foreach (EnzanDataSet.LMRow row in _ph.Ds60.LM.Rows)
            {
                for (; startRow < _dsDaylyReport.Daylys.Rows.Count; startRow++)
                {
                    graphRow = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[startRow];
                    if (graphRow.HourTime == row.StartTime)
                    {
                        graphRow.HAvgPH = row.Avg;
                        graphRow.HMinPH = row.Min;
                        graphRow.HMinPHTime = row.MinTime;
                        graphRow.HMaxPH = row.Max;
                        graphRow.HMaxPHTime = row.MaxTime;
                        startRow++;
                        break;
                    }
                    //"時-時"で定義されているので該当する時刻データがない場合があるため
                    else if (graphRow.HourTime >= row.StartTime)
                    {
                        break;
                    }
                }
            }
            #endregion

            #region 電気伝導度
            // Reset so that the DK rows are matched from the first Daylys row.
            startRow = 0;
            ReportDaylyDataSet.DaylysRow graphRow2;
            foreach (EnzanDataSet.LMRow row in _dk.Ds60.LM.Rows)
            {
                for (; startRow < _dsDaylyReport.Daylys.Rows.Count; startRow++)
                {
                    graphRow2 = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[startRow];
                    if (graphRow2.HourTime == row.StartTime)
                    {
                        graphRow2.HAvgDK = row.Avg;
                        graphRow2.HMinDK = row.Min;
                        graphRow2.HMinDKTime = row.MinTime;
                        graphRow2.HMaxDK = row.Max;
                        graphRow2.HMaxDKTime = row.MaxTime;
                        startRow++;
                        break;
                    }
                    //"時-時"で定義されているので該当する時刻データがない場合があるため
                    else if (graphRow2.HourTime >= row.StartTime)
                    {
                        break;
                    }
                }
            }
            #endregion
        }
        #endregion
        
        #region 下限値・下限値
        
        
        
        /// <summary>
        /// PH日計データ行結合(下限値・下限値)
        /// </summary>
        /// <param name="id"></param>
        private void MargeDDLLToRow(string id)
        {
            #region PH
            // Same day-total merge, reading the first row of the LL table. ReportTableDataMarge
            // calls it when limited is set and mainte is not.
            if (_ph.DsDD.LL.Rows.Count > 0)
            {
                EnzanDataSet.LLRow row = (EnzanDataSet.LLRow)_ph.DsDD.LL.Rows[0];

                //日計行作成
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)
                {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgPH = row.Avg;
                        headerInfoRow.DayMinPH = row.Min;
                        headerInfoRow.DayMinPHTime = row.MinTime;
                        headerInfoRow.DayMaxPH = row.Max;
                        headerInfoRow.DayMaxPHTime = row.MaxTime;
                        break;
                    }
                }
            }
            #endregion

            #region 電気伝導度
            // An empty DK LL table leaves the DK day columns untouched.
            if (_dk.DsDD.LL.Rows.Count > 0)
            {
                EnzanDataSet.LLRow row = (EnzanDataSet.LLRow)_dk.DsDD.LL.Rows[0];

                //日計行作成
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)
                {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgDK = row.Avg;
                        headerInfoRow.DayMinDK = row.Min;
                        headerInfoRow.DayMinDKTime = row.MinTime;
                        headerInfoRow.DayMaxDK = row.Max;
                        headerInfoRow.DayMaxDKTime = row.MaxTime;
                        break;

                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// PH帳票60分データ行結合(下限値・下限値)
        /// </summary>
        private void Marge60LLToRow()
        {
            #region PH
            // Forward merge of the hourly LL rows into Daylys. It is used together with
            // MargeDDLLToRow.
            int startRow = 0;
            ReportDaylyDataSet.DaylysRow graphRow;
            foreach (EnzanDataSet.LLRow row in _ph.Ds60.LL.Rows)
            {
                for (; startRow < _dsDaylyReport.Daylys.Rows.Count; startRow++)
                {
                    graphRow = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[startRow];
                    if (graphRow.HourTime == row.StartTime)
                    {
                        graphRow.HAvgPH = row.Avg;
                        graphRow.HMinPH = row.Min;
                        graphRow.HMinPHTime = row.MinTime;
                        graphRow.HMaxPH = row.Max;
                        graphRow.HMaxPHTime = row.MaxTime;
                        startRow++;
                        break;
                    }
                    //"時-時"で定義されているので該当する時刻データがない場合があるため
                    else if (graphRow.HourTime >= row.StartTime)
                    {
                        break;
                    }
                }
            }
            #endregion

            #region 電気伝導度
            // Reset so that the DK pass is independent of the PH pass.
            startRow = 0;
            ReportDaylyDataSet.DaylysRow graphRow2;
            foreach (EnzanDataSet.LLRow row in _dk.Ds60.LL.Rows)
            {
                for (; startRow < _dsDaylyReport.Daylys.Rows.Count; startRow++)
                {
                    graphRow2 = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[startRow];
                    if (graphRow2.HourTime == row.StartTime)
                    {
                        graphRow2.HAvgDK = row.Avg;
                        graphRow2.HMinDK = row.Min;
                        graphRow2.HMinDKTime = row.MinTime;
                        graphRow2.HMaxDK = row.Max;
                        graphRow2.HMaxDKTime = row.MaxTime;
                        startRow++;
                        break;
                    }
                    //"時-時"で定義されているので該当する時刻データがない場合があるため
                    else if (graphRow2.HourTime >= row.StartTime)
                    {
                        break;
                    }
                }
            }
            #endregion
        }
        #endregion
        
        #region 下限値・保守・下限値

        /// <summary>
        /// PH日計データ行結合(下限値・保守・下限値)
        /// </summary>
        /// <param name="id"></param>
        private void MargeDDLLMToRow(string id)
        {
            #region PH
            // Same day-total merge, reading the first row of the LLM table. ReportTableDataMarge
            // calls it when both limited and mainte are set.
            if (_ph.DsDD.LLM.Rows.Count > 0)
            {
                EnzanDataSet.LLMRow row = (EnzanDataSet.LLMRow)_ph.DsDD.LLM.Rows[0];

                //日計行作成
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)
                {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgPH = row.Avg;
                        headerInfoRow.DayMinPH = row.Min;
                        headerInfoRow.DayMinPHTime = row.MinTime;
                        headerInfoRow.DayMaxPH = row.Max;
                        headerInfoRow.DayMaxPHTime = row.MaxTime;
                        break;
                    }
                }
            }
            #endregion

            #region 電気伝導度
            // Writes the DK day columns of the header row whose DaylyID equals id.
            if (_dk.DsDD.LLM.Rows.Count > 0)
            {
                EnzanDataSet.LLMRow row = (EnzanDataSet.LLMRow)_dk.DsDD.LLM.Rows[0];

                //日計行作成
                for (int i = 0; i < _dsDaylyReport.HeaderInfo.Rows.Count; i++)
                {
                    ReportDaylyDataSet.HeaderInfoRow headerInfoRow = (ReportDaylyDataSet.HeaderInfoRow)_dsDaylyReport.HeaderInfo.Rows[i];
                    if (headerInfoRow.DaylyID == id)
                    {
                        headerInfoRow.DayAvgDK = row.Avg;
                        headerInfoRow.DayMinDK = row.Min;
                        headerInfoRow.DayMinDKTime = row.MinTime;
                        headerInfoRow.DayMaxDK = row.Max;
                        headerInfoRow.DayMaxDKTime = row.MaxTime;
                        break;

                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// PH帳票60分データ行結合(下限値・保守・下限値)
        /// </summary>
        private void Marge60LLMToRow()
        {
            #region PH
            // Forward merge of the hourly LLM rows. It needs the same ascending order and uses the
            // same skip behaviour as Marge60ToRow.
            int startRow = 0;
            ReportDaylyDataSet.DaylysRow graphRow;
            foreach (EnzanDataSet.LLMRow row in _ph.Ds60.LLM.Rows)
            {
                for (; startRow < _dsDaylyReport.Daylys.Rows.Count; startRow++)
                {
                    graphRow = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[startRow];
                    if (graphRow.HourTime == row.StartTime)
                    {
                        graphRow.HAvgPH = row.Avg;
                        graphRow.HMinPH = row.Min;
                        graphRow.HMinPHTime = row.MinTime;
                        graphRow.HMaxPH = row.Max;
                        graphRow.HMaxPHTime = row.MaxTime;
                        startRow++;
                        break;
                    }
                    //"時-時"で定義されているので該当する時刻データがない場合があるため
                    else if (graphRow.HourTime >= row.StartTime)
                    {
                        break;
                    }
                }
            }
            #endregion

            #region 電気伝導度
            // Reset so that the DK LLM rows are matched from the first Daylys row.
            startRow = 0;
            ReportDaylyDataSet.DaylysRow graphRow2;
            foreach (EnzanDataSet.LLMRow row in _dk.Ds60.LLM.Rows)
            {
                for (; startRow < _dsDaylyReport.Daylys.Rows.Count; startRow++)
                {
                    graphRow2 = (ReportDaylyDataSet.DaylysRow)_dsDaylyReport.Daylys.Rows[startRow];
                    if (graphRow2.HourTime == row.StartTime)
                    {
                        graphRow2.HAvgDK = row.Avg;
                        graphRow2.HMinDK = row.Min;
                        graphRow2.HMinDKTime = row.MinTime;
                        graphRow2.HMaxDK = row.Max;
                        graphRow2.HMaxDKTime = row.MaxTime;
                        startRow++;
                        break;
                    }
                    //"時-時"で定義されているので該当する時刻データがない場合があるため
                    else if (graphRow2.HourTime >= row.StartTime)
                    {
                        break;
                    }
                }
            }
            #endregion
        }


        #endregion

        /// <summary>
        /// 日報時間上限下限保守最大最小帳票のデータを行結合する
        /// </summary>
        /// <param name="mainte">帳票保守データ使用可不可</param>
        /// <param name="id"></param>
        /// <param name="limited">帳票上限下限データ使用可不可</param>
        private void ReportTableDataMarge(bool limited, bool mainte,string id)
        {
            // Chooses which table pair to merge. limited with mainte reads LLM, limited alone
            // reads LL, mainte alone reads M, and neither reads ALL. Each branch runs the hourly
            // merge before the day-total merge, and the two write to different tables.
            if (limited)
            {
                if (mainte)
                {
                    Marge60LLMToRow();
                    MargeDDLLMToRow(id);
                }
                else                //下限値・下限値
                {
                    Marge60LLToRow();
                    MargeDDLLToRow(id);
                }
            }
            else
            {
                if (mainte)
                {
                    Marge60MToRow();
                    MargeDDMToRow(id);
                }
                else              
                {
                    Marge60ToRow();
                    MargeDDToRow(id);
                }
            }
        }


        #endregion
        #endregion

        #region グラフ用データ設定小関数
        /// <summary>
        /// 保守帳票初期値設定クラスにマッチしたデータ処理を行う
        /// </summary>
        public void ReportGraphMaintenanceDataSetting(int type)
        {
            // type 1 uses the 1-minute held dataset and type 10 uses the 10-minute one. Any other
            // type value passes _dsCM60 to MaintenanceData10Set.
            if (type == 1)
            {
                MaintenanceData01Set(_dsCM01);
            }
            else if (type == 10)
            {
                MaintenanceData10Set(_dsCM10);
            }
            else
            {
                MaintenanceData10Set(_dsCM60);
            }
        }
        #endregion

        #region レポートヘッダ設定

        #region グラフスケール設定

        /// <summary>
        /// 帳票グラフスケールを設定する PH
        /// </summary>    
        private void SetGraphScaleY_PH(int levelRange)
        {
            // The labels step by 20 in the stored unit. After the division by 10 below, they are
            // 2.0 apart.
            int diff = 20;
            int min;
            // levelRange 0 and 1 pick their own minimum. Any other value, including negatives,
            // falls back to PH02_MIN.
            if (levelRange == 0)
            {
                min = LevelRange.PH00_MIN;
            }
            else if (1 == levelRange)
            {
                min = LevelRange.PH01_MIN;
            }
            else
            {
                min = LevelRange.PH02_MIN;
            }
            string objectName;
            decimal value;
            // Writes six labels, V00PH to V05PH, from the bottom upward. Label i is (min +
            // i*20)/10, so the range covers min/10 up to min/10 + 10.0.
            for (int i = 0; i < 6; i++)
            {
                // The sum is cast to decimal before dividing, so the division keeps the tenths. A
                // sum of 45 gives 4.5, not the integer 4, and "#0.0" then shows it with one
                // decimal.
                value = (decimal)(min + i * diff) / 10;
                // The text object names must exist in the report definition, which StartSetting
                // assigns, or the lookup on the next line fails.
                objectName = string.Format("Text_GraphV{0:D2}PH", i);
                ((TextObject)(ReportDefinition.ReportObjects[objectName])).Text = value.ToString("#0.0");
            }
        }

        /// <summary>
        /// 帳票グラフスケールを設定する 電気伝導度
        /// </summary>    
        private void SetGraphScaleY_DK(int levelRange)
        {
            int diff;
            int max;
            // levelRange 0 spans 100 with steps of 20. Any other value spans 500 with steps of
            // 100, counted down from DK01_MAX.
            if (levelRange == 0)
            {
                diff = 20;
                max = LevelRange.DK00_MAX;
            }
            else
            {
                diff = 100;
                max = LevelRange.DK01_MAX;
            }
            string objectName;
            int value;
            for (int i = 0; i < 6; i++)
            {
                // The values are counted down from max. For levelRange 0 this gives max, max-20,
                // …, max-100.
                value = max - (i) * diff;
                // The index is written as 5 - i, so V05DK holds the top value max and V00DK holds
                // the bottom value max - 5*diff. That matches the PH labels, where V00 is the
                // bottom of the scale.
                objectName = string.Format("Text_GraphV{0:D2}DK", 5 - i);
                ((TextObject)(ReportDefinition.ReportObjects[objectName])).Text = value.ToString("D");
            }
        }

        #endregion
        #endregion
        #region 日報子関数

        /// <summary>
        /// 指定した日付から指定した間のデータ行を生成する
        /// </summary>
        /// <param name="startDate">元になる日付</param>
        /// <param name="endDate">データを作成する</param>
        /// <param name="startTime">始めの時間</param>
        /// <param name="endTime">終わりの時間</param>
        public void TimeAreaAdd(DateTime startDate, DateTime endDate, string startTime, string endTime)
        {
            DateTime target;
            // Both ends are inclusive. Each day adds its hourly Daylys rows and one HeaderInfo
            // row. If startDate is later than endDate, nothing is added.
            for (DateTime day = startDate; day <= endDate; day = day.AddDays(1))
            {
                //行頭文字列取得コード作成
                string cDay = day.ToString("yyyy/MM/dd");

                //後処理で日付と行ID識別用
                string thisDay = day.ToString("yyyyMMdd");

                //時刻データ生成上での開始時間
                target = DateTime.ParseExact(cDay + " " + startTime, "yyyy/MM/dd HH:mm", null);
                // The end time is parsed with the same culture-dependent format that produced
                // cDay, so the date string round-trips. Parsing with "HH:mm" cannot accept
                // "24:00", because HH only goes up to 23.
                DateTime preEndHour;
                // For "24:00", 23:00 of the same day is parsed and one hour is added, which gives
                // midnight of the next day. With start "08:00", this yields 16 rows, 08:00 to
                // 23:00.
                if (endTime == "24:00")
                {
                    //時刻データ終了の時間をを求める処理は終了時間を
                    //23:00として行われるので、終了時間が24:00の場合
                    //終了時間が24:00になるようにデータが生成されるまで
                    //変数を操作する
                    preEndHour = DateTime.ParseExact(cDay + " " + "23:00", "yyyy/MM/dd HH:mm", null);
                    preEndHour = preEndHour.AddHours(1);

                }
                else
                {
                    // Any other end time is taken on the same day. For example, start "08:00" and
                    // end "17:00" give 9 rows, 08:00 to 16:00, because the end hour itself is
                    // excluded.
                    preEndHour = DateTime.ParseExact(cDay + " " + endTime, "yyyy/MM/dd HH:mm", null);
                }

                // Rows are created while the slot start is before the end. An end at or before the
                // start adds no hourly rows, but the day's header row is still created below.
                while (preEndHour > target)
                {
                    // The rows are appended in ascending time order. The Marge60* methods depend
                    // on this order for their forward-only matching.
                    ReportDaylyDataSet.DaylysRow graphRow = _dsDaylyReport.Daylys.NewDaylysRow();
                    graphRow.HourTime = target;
                    graphRow.DaylyID = thisDay;

                    _dsDaylyReport.Daylys.Rows.Add(graphRow);

                    //次の時刻データを求める
                    target = target.AddHours(1);
                }
                //日計データ用行生成
                ReportDaylyDataSet.HeaderInfoRow headerRow = _dsDaylyReport.HeaderInfo.NewHeaderInfoRow();
                // The header row gets the same yyyyMMdd id as that day's hourly rows. The MargeDD*
                // methods find it by comparing this id.
                headerRow.DaylyID = thisDay;
                _dsDaylyReport.HeaderInfo.Rows.Add(headerRow);
            }
        }
        #region 日報フク連小関数

        #region 日報無し
        /// <summary>
        /// レポートの初期化を行う
        /// </summary>
        public void StartSetting()
        {
            // Clearing removes all Daylys and HeaderInfo rows, so TimeAreaAdd has to run after
            // this call for its rows to be kept.
            _dsDaylyReport.Clear();
            _report.SetDataSource(_dsDaylyReport);
            // SetGraphScaleY_PH and SetGraphScaleY_DK look up their text objects through
            // ReportDefinition, so this assignment must come before DaySetting.
            this.ReportDefinition = _report.ReportDefinition;
        }
        /// <summary>
        /// Fills one day of the report in a fixed order. Each helper builds its tables, the results
        /// are merged into the shared dataset, the graph points are rebuilt, maintenance marks and
        /// lines are drawn, and the bitmap and header are written. The Ds setters, StartSetting and
        /// TimeAreaAdd must have run first.
        /// </summary>
        public void DaySetting(int type, bool limited, bool mainte, int dkLevelRange, int phLevelRange, string id)
        {
            //1.日報グラフレポートデータ設定
            _ph.ReportTableDataSetting(limited, mainte, id);
            // Both helpers must finish building their tables before ReportTableDataMarge reads
            // them. The same limited and mainte flags go to both helpers and to the merge, so all
            // three use the same table variant.
            _dk.ReportTableDataSetting(limited, mainte, id);

            //2.日報グラフレポート初期値設定データ設定　
            //プリンタドキュメント保持クラスに対してマッチしたデータを設定
            ReportTableDataMarge(limited, mainte, id);

            //3.レポート作成
            _ph.YPointClear();    //データをクリア
            // The point lists are cleared before new ones are set, so points from an earlier call
            // are not drawn again with this day's data.
            _dk.YPointClear();    //データをクリア
            // Each helper receives its own level range, so PH and DK can use different vertical
            // scales on the same graph.
            _ph.ReportGraphDataSetting2(type, limited, mainte, phLevelRange);
            _dk.ReportGraphDataSetting2(type, limited, mainte, dkLevelRange);

            // Runs after the helpers' graph data and before GraphDraw. It uses the DsCM* dataset
            // that matches type.
            ReportGraphMaintenanceDataSetting(type);    //保守処理
            // Draws onto _reportGraph.GraphBitmap, and the next line passes that same bitmap to
            // the report, so the drawing has to finish first.
            GraphDraw(type, dkLevelRange, phLevelRange);
            // The bitmap is attached to the rows of the merged dataset that belong to this id.
            ReportGraphSetting(id, _reportGraph.GraphBitmap, _dsDaylyReport);

            // Runs last, after the tables and graph are filled, using the special notes text
            // passed to the constructor.
            ReportHeaderSetting(_tokki);    //特記事項処理
        }
        #endregion        
        #endregion
        #endregion

        #region グラフ描画
        /// <summary>
        /// その日のグラフ（濁度・pHの平均値線と規制値線、メンテナンス）を描き、縦軸の目盛りを設定する
        /// </summary>
        private void GraphDraw(int type, int dkLevelRange, int phLevelRange)
        {
            Bitmap bmp = _reportGraph.GraphBitmap;
            // Draws the base grid and maintenance marks first, so the limit lines and data lines
            // drawn afterwards appear on top of them.
            GraphBaseDraw(bmp, type, _penMaintenance);
            // The DK upper limit is converted to a pixel position with the DK level range. Only a
            // maximum line is drawn for DK, while PH gets both a maximum and a minimum line.
            GraphKiseiDraw(bmp, _dk.dataToPoint((decimal)_dk.AlarmItem.Max, dkLevelRange), _dk.PenKiseiLine);
            // The PH limits are divided by 10 before conversion, the same scaling that
            // SetGraphScaleY_PH divides out for its labels.
            GraphKiseiDraw(bmp, _ph.dataToPoint((decimal)_ph.AlarmItem.Max / 10, phLevelRange), _ph.PenKiseiLine);
            GraphKiseiDraw(bmp, _ph.dataToPoint((decimal)_ph.AlarmItem.Min / 10, phLevelRange), _ph.PenKiseiLine);
            // The DK series is drawn before the PH series, so where the two lines cross, PH is
            // painted on top. Both calls receive the 1-minute and 10-minute point lists and leave
            // the choice between them to type.
            GraphLineDraw(bmp, type, _dk.YPoints01, _dk.YPoints10, _dk.PenDataLine);
            GraphLineDraw(bmp, type, _ph.YPoints01, _ph.YPoints10, _ph.PenDataLine);
            // The axis labels are written into the report objects after drawing. They use the same
            // level ranges as the point conversion, so the labels and the plotted lines agree.
            SetGraphScaleY_DK(dkLevelRange);
            SetGraphScaleY_PH(phLevelRange);
        }
        #endregion
    }
}
