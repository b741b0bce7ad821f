/*
 * Builds the PH instant-value list report. StartSetting empties the typed dataset, binds it to the
 * Crystal Reports report and passes the report definition to the base class. After that, each
 * DaySetting call appends one day's readings and a graph-image header row keyed by that day's
 * yyyyMMdd string. The Y-axis helper picks a minimum from the level range and writes six rising
 * one-decimal labels into the report's text objects.
 */
using System;
using System.Data;
using System.Drawing;

using Online_RenveLin.DataSet;
using Online_RenveLin.Report;


namespace Online_RenveLin.SubClass
{
    /// <summary>PH瞬時値リストレポートを印刷します</summary>
    public class PrintMomentPH : BasePrintMoment
    {
        /// <summary>
        /// One dataset per instance, reused across prints; rows from each DaySetting call
        /// accumulate until StartSetting clears them.
        /// </summary>
        private ReportMomentPHDataSet _dsMomentReport = new ReportMomentPHDataSet();
        private ReportMomentPH _report = new ReportMomentPH();

        /// <summary>PH瞬時値リストレポート</summary>
        public ReportMomentPH Report { get { return this._report; } }


        public PrintMomentPH() : base(true) 
        { 
        }

        #region レポートデザイン
        /// <summary>
        /// 表示データセットにデータ設定する
        /// </summary>
        /// <param name="dayId"></param>
        /// <param name="rows"></param>
        private void DataToRow(string dayId, DataRow[] rows, Bitmap graphBmp)
        {
            for (int i = 0; i < rows.Length; ++i)
            {
                ReportMomentPHDataSet.MomentsRow newRow = _dsMomentReport.Moments.NewMomentsRow();
                // The date part is dropped here and kept only in DaylyID. Field<T> throws on a
                // missing, DBNull or differently typed column, and PH must arrive as decimal, not
                // as a float or an integer.
                newRow.HourTime = rows[i].Field<DateTime>("SokuteiTime").ToString("HH:mm:ss");
                newRow.PH = rows[i].Field<decimal>("PH");
                newRow.PHSTS = rows[i].Field<byte>("PHSTS");
                newRow.PHID = rows[i].Field<Int16>("PHID");
                newRow.DaylyID = dayId;
                _dsMomentReport.Moments.Rows.Add(newRow);
            }

            //グラフ画像を設定する
            ReportMomentPHDataSet.HeaderInfoRow headerInfoRow = _dsMomentReport.HeaderInfo.NewHeaderInfoRow();
            // DaylyID links this single header row to the reading rows of the same day. Repeating
            // a date adds a second header row with the same key.
            headerInfoRow.DaylyID = dayId;
            headerInfoRow.GraphImg = BmpToByteArray(graphBmp);

            _dsMomentReport.HeaderInfo.Rows.Add(headerInfoRow);
        }

        /// <summary>
        /// PHの値のスケール表示上限下限を設定する。
        /// </summary>
        /// <param name="levelRange"></param>
        private void SetGraphScaleY_PH(int levelRange)
        {
            // The label values are in tenths, so each step of 20 shows as 2.0 on the printed
            // scale.
            const int VIEW_SCAL = 20;

            // Levels 0 and 1 have their own minimum, and any other value, negative ones included,
            // falls through to PH02_MIN.
            int iPH;
            //下限目盛りを求める
            if (levelRange == 0)
                iPH = LevelRange.PH00_MIN;
            else if (levelRange == 1)
                iPH = LevelRange.PH01_MIN;
            else
                iPH = LevelRange.PH02_MIN;


            string key;
            // For example, i=3 gives (iPH+60)/10, which is the minimum in units plus 6.0. Dividing
            // a decimal by 10.0M keeps the tenth digit that integer division would lose.
            decimal labelValue;
            //下限から+20ずつ６つ表示する。
            for (int i = 0; i < 6; ++i)
            {
                //10で割ることで小数点に変換する
                labelValue = (decimal)(iPH + (i * VIEW_SCAL)) / 10.0M;

                // Unlike the DK scale, label i goes to Text_GraphV0i, so the lowest value sits on
                // Text_GraphV00.
                key = string.Format("Text_GraphV{0:D2}", i);
                ((CrystalDecisions.CrystalReports.Engine.TextObject)ReportDefinition.ReportObjects[key]).Text = labelValue.ToString("#0.0");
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
            
            // DaySetting and the label helper need this assignment, so StartSetting must run
            // before them.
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
            // This key is shared by the Moments rows and the header row, which lets several days
            // live in one dataset.
            string dayId = selectDateTime.ToString("yyyyMMdd");
            DataToRow(dayId, rows, graphBmp);

            //ヘッダ情報を設定する
            ReportHeaderSetting();
        }

    }
}
