/*
 * Fills a typed dataset with one day's DK readings and a graph image, and binds it to a Crystal
 * Reports DK list report. Callers run StartSetting first, which empties the dataset, binds it to
 * the report and hands the report definition to the base class. They then call DaySetting once per
 * day. Each call adds that day's reading rows plus one header row, all keyed by the same yyyyMMdd
 * string. The Y-axis helper writes six integer labels into the report's text objects, stepping
 * down from a maximum.
 */
using System;
using System.Data;
using System.Drawing;

using Online_RenveLin.DataSet;
using Online_RenveLin.Report;


namespace Online_RenveLin.SubClass
{
    /// <summary>DK瞬時値リストレポートを印刷します</summary>
    public class PrintMomentDK : BasePrintMoment
    {
        /// <summary>
        /// Kept for the life of the instance, so rows from every DaySetting call pile up here until
        /// StartSetting clears them.
        /// </summary>
        private ReportMomentDKDataSet _dsMomentReport = new ReportMomentDKDataSet();
        private ReportMomentDK _report = new ReportMomentDK();
        
        /// <summary>DK瞬時値リストレポート</summary>
        public ReportMomentDK Report {get{ return this._report;}}


        public PrintMomentDK() : base(true) 
        { 
        }

        #region レポートデザイン
        /// <summary>
        /// 表示データセットにデータ設定する
        /// </summary>
        /// <param name="dayId"></param>
        /// <param name="rows"></param>
        private void DataToRow(string dayId,DataRow[] rows,Bitmap graphBmp)
        {
            for (int i = 0; i < rows.Length; ++i)
            {
                ReportMomentDKDataSet.MomentsRow newRow = _dsMomentReport.Moments.NewMomentsRow();
                // Only the time of day is stored per row, and the date survives as DaylyID.
                // Field<T> throws when a column is missing, DBNull or of another type, so the
                // source rows must carry SokuteiTime, DK, DKSTS and DKID with exactly these types.
                newRow.HourTime = rows[i].Field<DateTime>("SokuteiTime").ToString("HH:mm:ss");
                newRow.DK = rows[i].Field<Int16>("DK");
                newRow.DKSTS = rows[i].Field<byte>("DKSTS");
                newRow.DKID = rows[i].Field<Int16>("DKID");
                newRow.DaylyID = dayId;
                _dsMomentReport.Moments.Rows.Add(newRow);
            }

            //グラフ画像を設定する
            ReportMomentDKDataSet.HeaderInfoRow headerInfoRow = _dsMomentReport.HeaderInfo.NewHeaderInfoRow();
            // One header row is added per call, even when rows is empty. A second call for the
            // same date adds another header row with the same DaylyID instead of replacing the
            // first.
            headerInfoRow.DaylyID = dayId;
            headerInfoRow.GraphImg = BmpToByteArray(graphBmp);

            _dsMomentReport.HeaderInfo.Rows.Add(headerInfoRow);
        }

        /// <summary>
        /// DKの値のスケール表示上限下限を設定する。
        /// </summary>
        /// <param name="levelRange"></param>
        private void SetGraphScaleY_DK(int levelRange)
        {
            int viewScal;
            int iDK;

            //線引け上幅、上限下限を求める
            if (levelRange == 0)
            {
                // Level 0 steps by 20 down from DK00_MAX, and every other value steps by 100 down
                // from DK01_MAX.
                viewScal = 20;
                iDK = LevelRange.DK00_MAX;
            }
            else
            {
                viewScal = 100;
                iDK = LevelRange.DK01_MAX;
            }
            
            string key;
            int labelValue;

            //上限から目盛り幅ずつ６つ表示する。
            for (int i = 0; i < 6; ++i)
            {
                // With a step of 20, i=0 gives iDK and i=5 gives iDK-100. Because i=0 is written
                // to Text_GraphV05 and i=5 to Text_GraphV00, the highest value lands on the
                // highest-numbered text object.
                labelValue = iDK - (i * viewScal);
                //印刷画面では0番目に
                key = string.Format("Text_GraphV{0:D2}", (5 - i));
                ((CrystalDecisions.CrystalReports.Engine.TextObject)ReportDefinition.ReportObjects[key]).Text = labelValue.ToString("D");

            }
        }
        #endregion

        /// <summary>
        /// 印刷開始
        /// </summary>
        public void StartSetting()
        {
            _dsMomentReport.Clear();     //DataSetクリア
            _report.SetDataSource(_dsMomentReport); //DataSet設定
            
            // Members that look up report objects through ReportDefinition depend on this call
            // having run first.
            ReportDefinition = _report.ReportDefinition;   //Formsの位置情報
        }

        /// <summary>
        /// １日データ設定
        /// </summary>
        /// <param name="selectDateTime"></param>
        /// <param name="rows"></param>
        /// <param name="graphBmp"></param>
        public void DaySetting(DateTime selectDateTime, DataRow[] rows, Bitmap graphBmp)
        {
            // The same key is stamped on the Moments rows and the header row, so several days can
            // share one dataset.
            string dayId = selectDateTime.ToString("yyyyMMdd");
            DataToRow(dayId, rows, graphBmp);

            //ヘッダ情報を設定する
            ReportHeaderSetting();
        }

    }
}
