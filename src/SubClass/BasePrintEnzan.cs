/*
 * Base class for printing computed-value reports that draws each day's graph onto a bitmap and
 * stores it in the report data. The maintenance arrays are shared state: MaintenanceData01Set or
 * MaintenanceData10Set must run for a day before GraphBaseDraw reads them. GraphBaseDraw clears
 * the image and must come before GraphLineDraw and GraphKiseiDraw, which draw on top.
 * ReportGraphSetting then writes the finished bitmap as BMP bytes into that day's header row. The
 * plot spans y from 1 to GRAPH_BOTTOM, and the maintenance strip sits just below it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using Online_RenveLin.DataSet;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// 演算値帳票（日報・月報）打ち出し用の基底クラス
    /// </summary>
    public class BasePrintEnzan
    {
        #region 宣言
        /// <summary>
        /// グラフの縦軸の下端（dataToPoint の最小値の位置、上端は 1）
        /// </summary>
        private const int GRAPH_BOTTOM = 251;

        /// <summary>
        /// メンテナンス表示帯の縦位置（グラフ枠の下）
        /// </summary>
        private const int MAINTENANCE_TOP = 254;

        /// <summary>
        /// レポート用の日付を印刷するか
        /// </summary>
        private bool _printDate;

        /// <summary>
        /// メンテナンス中の印（1分ごと、0 以外がメンテナンス）
        /// </summary>
        private short[] _maintenance01 = new short[1440];

        /// <summary>
        /// メンテナンス中の印（10分ごと、0 以外がメンテナンス）
        /// </summary>
        private short[] _maintenance10 = new short[144];

        /// <summary>
        /// レポート定義
        /// </summary>
        protected ReportDefinition ReportDefinition { get; set; }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="printDate">印刷日を出力するか</param>
        protected BasePrintEnzan(bool printDate)
        {
            _printDate = printDate;
        }

        #region レポート設定
        /// <summary>
        /// レポートのヘッダー（印刷日・現場名・場所・開始日・特記事項）を設定する
        /// </summary>
        /// <param name="tokki">特記事項</param>
        protected void ReportHeaderSetting(string tokki)
        {
            // The print-date text object is left untouched when printDate was false.
            if (_printDate)
            {
                ((TextObject)ReportDefinition.ReportObjects["txtPrintDay"]).Text = "印刷日：" + DateTime.Today.ToString("yyyy年MM月dd日 dddd");
            }
            ((TextObject)ReportDefinition.ReportObjects["txtGenbaName"]).Text = ConfigClass.GenbaName;
            ((TextObject)ReportDefinition.ReportObjects["txtLocName"]).Text = ConfigClass.LocationName;
            ((TextObject)ReportDefinition.ReportObjects["Text_StartDate"]).Text = ConfigClass.StartDate;
            ((TextObject)ReportDefinition.ReportObjects["txtTokki"]).Text = tokki;
        }

        /// <summary>
        /// グラフ画像をその日のヘッダー行に設定する
        /// </summary>
        /// <param name="id">日付ID（yyyyMMdd）</param>
        /// <param name="bmp">グラフ画像</param>
        /// <param name="ds">日報データセット</param>
        protected void ReportGraphSetting(string id, Bitmap bmp, ReportDaylyDataSet ds)
        {
            // The first header row whose DaylyID matches gets the image; when none matches,
            // nothing is stored.
            foreach (ReportDaylyDataSet.HeaderInfoRow row in ds.HeaderInfo.Rows)
            {
                if (row.DaylyID == id)
                {
                    using (var stream = new MemoryStream())
                    {
                        bmp.Save(stream, ImageFormat.Bmp);
                        row.GraphImg = stream.ToArray();
                    }
                    break;
                }
            }
        }
        #endregion

        #region メンテナンスデータ
        /// <summary>
        /// 1分ごとのメンテナンスの印を COMMON から設定する
        /// </summary>
        protected void MaintenanceData01Set(EnzanDataSet ds)
        {
            // Clearing first means minutes with no COMMON row read as 0 and marks from a previous
            // day do not carry over.
            Array.Clear(_maintenance01, 0, _maintenance01.Length);
            foreach (EnzanDataSet.COMMONRow row in ds.COMMON.Rows)
            {
                // Seconds are ignored, e.g. 13:25 gives 13*60+25 = 805. When two rows fall on the
                // same minute, the later row wins.
                _maintenance01[row.StartTime.Hour * 60 + row.StartTime.Minute] = row.Maintenance;
            }
        }

        /// <summary>
        /// 10分ごと（1時間ごとのデータは時の先頭）のメンテナンスの印を COMMON から設定する
        /// </summary>
        protected void MaintenanceData10Set(EnzanDataSet ds)
        {
            Array.Clear(_maintenance10, 0, _maintenance10.Length);
            foreach (EnzanDataSet.COMMONRow row in ds.COMMON.Rows)
            {
                // For example, 13:25 gives 13*6+25/10 = 80, and an hourly row at 13:00 lands on
                // slot 78, the first slot of its hour.
                _maintenance10[row.StartTime.Hour * 6 + row.StartTime.Minute / 10] = row.Maintenance;
            }
        }
        #endregion

        #region グラフ描画
        /// <summary>
        /// グラフを白紙に戻し、枠・目盛線とメンテナンスの印を描く
        /// </summary>
        /// <param name="bmp">グラフ画像</param>
        /// <param name="type">1, 10, 60（分）</param>
        /// <param name="penMaintenance">メンテナンスの色</param>
        protected void GraphBaseDraw(Bitmap bmp, int type, Pen penMaintenance)
        {
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen dot = new Pen(Color.Black) { DashStyle = DashStyle.Dot })
            using (Brush brush = new SolidBrush(penMaintenance.Color))
            {
                // Using Width minus 1 makes the last pixel column the right edge of the frame.
                int width = bmp.Width - 1;
                g.Clear(Color.White);
                // Dotted horizontal lines are drawn every 50 pixels upward from the bottom, at y
                // 201, 151, 101 and 51.
                for (int y = GRAPH_BOTTOM - 50; y > 1; y -= 50)
                {
                    g.DrawLine(dot, 0, y, width, y);
                }
                // These are 23 hour lines placed by integer division, so the hours are evenly
                // spaced across the frame.
                for (int h = 1; h < 24; h++)
                {
                    g.DrawLine(dot, width * h / 24, 1, width * h / 24, GRAPH_BOTTOM);
                }
                g.DrawRectangle(Pens.Black, 0, 1, width, GRAPH_BOTTOM - 1);

                short[] marks = type == 1 ? _maintenance01 : _maintenance10;
                int step = type == 1 || type == 10 ? 1 : 6;
                // Each slot is a fraction of the width, e.g. a width of 720 with 144 slots gives 5
                // pixels per slot.
                float slot = (float)width / marks.Length;
                // For type 60, only each hour's first slot is tested, and each mark covers 6
                // slots, one hour.
                for (int i = 0; i < marks.Length; i += step)
                {
                    if (marks[i] != 0)
                    {
                        // Max keeps marks at least 1 pixel wide when 1440 slots are narrower than
                        // a pixel. Each mark is 4 pixels high, starting below the frame.
                        g.FillRectangle(brush, i * slot, MAINTENANCE_TOP, Math.Max(slot * step, 1), 4);
                    }
                }
            }
        }

        /// <summary>
        /// 平均値の線を階段状に描く（-1 の枠は線を切る）
        /// </summary>
        /// <param name="bmp">グラフ画像</param>
        /// <param name="type">1 は1分枠、10 は10分枠、それ以外は10分枠の時の先頭（1時間幅）</param>
        /// <param name="yPoints01">1分ごとのY座標</param>
        /// <param name="yPoints10">10分ごとのY座標</param>
        /// <param name="pen">データ線</param>
        protected void GraphLineDraw(Bitmap bmp, int type, int[] yPoints01, int[] yPoints10, Pen pen)
        {
            int[] points = type == 1 ? yPoints01 : yPoints10;
            int step = type == 1 || type == 10 ? 1 : 6;
            // The array's length sets the slot width, so the two inputs are expected to be 1440
            // and 144 entries long to span a day.
            float slot = (float)(bmp.Width - 1) / points.Length;
            int prePoint = -1;
            using (Graphics g = Graphics.FromImage(bmp))
            {
                for (int i = 0; i < points.Length; i += step)
                {
                    if (points[i] != -1)
                    {
                        if (prePoint != -1)
                        {
                            // A vertical joint links the previous level to the new one at the
                            // slot's left edge, which gives the stepped shape.
                            g.DrawLine(pen, i * slot, prePoint, i * slot, points[i]);
                        }
                        // The horizontal run spans step slots, so each hourly value in type 60 is
                        // drawn one hour wide.
                        g.DrawLine(pen, i * slot, points[i], (i + step) * slot, points[i]);
                    }
                    // prePoint also takes -1, so the value after a gap starts without a joint from
                    // the last level before the gap.
                    prePoint = points[i];
                }
            }
        }

        /// <summary>
        /// 規制値の線を横一杯に描く
        /// </summary>
        /// <param name="bmp">グラフ画像</param>
        /// <param name="y">規制値のY座標</param>
        /// <param name="pen">規制値線</param>
        protected void GraphKiseiDraw(Bitmap bmp, int y, Pen pen)
        {
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The line runs across the full frame width, using the same right edge as
                // GraphBaseDraw.
                g.DrawLine(pen, 0, y, bmp.Width - 1, y);
            }
        }
        #endregion
    }
}
