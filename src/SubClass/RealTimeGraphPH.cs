/*
 * Draws the measured-value graph for one real-time panel into three off-screen bitmaps: a 570 by
 * 200 graph with grid and upper and lower alarm lines, and two 570 by 3 strips for status and
 * maintenance marks. ChangeGraphGuide picks one of three ranges by its lower bound, repaints the
 * graph background and returns that range's scale labels. DataToPX converts a value to a y
 * position at 2 pixels per unit above the range minimum, the same scale used for the alarm lines.
 * DrawGraph joins consecutive positions. The strips collect marks until cleared, and the Paint
 * methods copy each bitmap onto its control.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// 【リアルタイム表示画面】pH実測値画面描画クラス
    /// </summary>
    public class RealTimeGraphPH : BaseRealTimeGraph
    {
        #region フィールド

        /// <summary>
        /// Alarm limits and colors are read each time something is drawn, so edits appear at the
        /// next background redraw or data segment.
        /// </summary>
        private ColorItem _colorItem;
        private AlarmItem _alarmItem;

        /// <summary>
        /// Data segments and marks build up in these bitmaps across calls; only a background redraw
        /// or a Clear method removes them.
        /// </summary>
        private Bitmap _graphBmp;
        private Bitmap _statusBmp;
        private Bitmap _maintenanceBmp;

        private Rectangle _graphRect;
        private Rectangle _statusRect;
        private Rectangle _maintenanceRect;

        /// <summary>
        /// 【リアルタイム表示画面】pH実測値　横軸数
        /// </summary>
        private readonly int GRAPH_PH_WIDTH = 570;

        /// <summary>
        /// 【リアルタイム表示画面】pH実測値　縦軸数
        /// </summary>
        private readonly int GRAPH_PH_HEIGHT = 200;

        /// <summary>
        /// 【リアルタイム表示画面】pH実測値　横軸数（下部）
        /// </summary>
        private readonly int STATUS_PH_WIDTH = 570;

        /// <summary>
        /// 【リアルタイム表示画面】pH実測値　縦軸数（下部）
        /// </summary>
        private readonly int STATUS_PH_HEIGHT = 3;

        /// <summary>
        /// 【リアルタイム表示画面】pH実測値メンテナンス
        /// </summary>
        private readonly int MAINTENANCE_PH_WIDTH = 570;

        /// <summary>
        /// 【リアルタイム表示画面】pH実測値メンテナンス
        /// </summary>
        private readonly int MAINTENANCE_PH_HEIGHT = 3;
        
        #endregion


        #region (private)グラフ制御

        private void _drawGraph(int levelRangeMin)
        {
            int hStep = 60;
            int vStep = 20;

            using (Graphics bitmapGraphics = Graphics.FromImage(_graphBmp))
            {
                GraphClear(bitmapGraphics, GRAPH_PH_WIDTH, GRAPH_PH_HEIGHT);
                GraphBaseLine(bitmapGraphics, GRAPH_H_OFFSET, GRAPH_PH_WIDTH, GRAPH_PH_HEIGHT, hStep, vStep);

                // GRAPH_PH_HEIGHT / 100 is integer division giving 2, so each unit above the range
                // minimum is 2 pixels and 100 units fill the height; with Min 70 and a range
                // minimum of 40, posMin = 200 - 30 * 2 = 140.
                int posMin = GRAPH_PH_HEIGHT - ((_alarmItem.Min - levelRangeMin) * (GRAPH_PH_HEIGHT / 100));
                // With Max 90 and the same minimum, posMax = 200 - 50 * 2 = 100. A limit below the
                // range minimum lands below the bitmap, and one more than 100 units above it lands
                // above; neither is visible.
                int posMax = GRAPH_PH_HEIGHT - ((_alarmItem.Max - levelRangeMin) * (GRAPH_PH_HEIGHT / 100));

                Pen pen = new Pen(Color.FromArgb(_colorItem.KiseiLinePH), 2.0f);
                GraphDrawLine(bitmapGraphics, pen, 0, posMax, GRAPH_PH_WIDTH - 1, posMax);
                GraphDrawLine(bitmapGraphics, pen, 0, posMin, GRAPH_PH_WIDTH - 1, posMin);
                pen.Dispose();
                // The frame is drawn last so the grid and alarm lines do not cover its edges.
                GraphFrame(bitmapGraphics, GRAPH_PH_WIDTH, GRAPH_PH_HEIGHT);
            }

        }

        #endregion



        #region (public)ユーザーが呼び出す処理

        /// <summary>
        /// 【リアルタイム表示画面】pH実測値ステータスクリア
        /// </summary>
        public void ClearStatus()
        {
            using (Graphics bitmapGraphics = Graphics.FromImage(_statusBmp))
            {
                StatusClear(bitmapGraphics, STATUS_PH_WIDTH, STATUS_PH_HEIGHT);
            }
        }

        /// <summary>
        /// 【リアルタイム表示】pH実測値メンテナンスを黒に変更
        /// </summary>
        public void ClearMaintenance()
        {
            using (Graphics bitmapGraphics = Graphics.FromImage(_maintenanceBmp))
            {
                MaintenanceClear(bitmapGraphics, MAINTENANCE_PH_WIDTH, MAINTENANCE_PH_HEIGHT);
            }
        }

        /// <summary>
        /// pH実測値グラフの切り替え
        /// </summary>
        /// <param name="selectedIndex">区間切り替えComboBox</param>
        /// <returns>スケール</returns>
        public string[] ChangeGraphGuide(int selectedIndex)
        {
            string[] scaleArr;

            // Redrawing the background wipes earlier data segments, so switching ranges starts
            // with an empty graph; an unrecognized index uses range 1's minimum and scale.
            switch (selectedIndex)
            {
                case 0:
                    _drawGraph(LevelRange.PH00_MIN);
                    scaleArr = LevelRange.PH00_SCALE;
                    break;
                case 1:
                    _drawGraph(LevelRange.PH01_MIN);
                    scaleArr = LevelRange.PH01_SCALE;
                    break;
                case 2:
                    _drawGraph(LevelRange.PH02_MIN);
                    scaleArr = LevelRange.PH02_SCALE;
                    break;
                default:
                    _drawGraph(LevelRange.PH01_MIN);
                    scaleArr = LevelRange.PH01_SCALE;
                    break;
            }

            return scaleArr;
        }

        /// <summary>
        /// データをグラフの表示位置に変換
        /// </summary>
        public int DataToPX(int selectedIndex, int value)
        {
            int valPX = 0;

            switch (selectedIndex)
            {
                case 0:
                    // Subtracting the range minimum and doubling gives the same scale as the alarm
                    // lines for this range: 30 units above the minimum is 60 pixels, so y = 140.
                    valPX = (value - LevelRange.PH00_MIN) * 2;
                    break;
                case 1:
                    valPX = (value - LevelRange.PH01_MIN) * 2;
                    break;
                case 2:
                    valPX = (value - LevelRange.PH02_MIN) * 2;
                    break;
                default:
                    valPX = (value - LevelRange.PH00_MIN) * 2;
                    break;
            }

            // Flips to bitmap coordinates; values below the range minimum give y greater than 200
            // and values more than 100 above it give negative y, both outside the bitmap.
            return GRAPH_PH_HEIGHT - valPX;
        }

        /// <summary>
        /// pH実測値グラフを描画
        /// </summary>
        public void DrawGraph(int pxx, int px, int i)
        {
            using (Pen pen = new Pen(Color.FromArgb(_colorItem.DataLinePH), 1.0f))
            using (Graphics bitmapGraphics = Graphics.FromImage(_graphBmp))
            {
                // Each index advances 6 pixels from the margin: i = 1 joins x = 30 at height pxx
                // to x = 36 at height px. The last index whose end point fits inside the 570-pixel
                // width is 89.
                GraphDrawLine(bitmapGraphics, pen, GRAPH_H_OFFSET + (i - 1) * 6, pxx, GRAPH_H_OFFSET + (i - 0) * 6, px);
            }
        }

        /// <summary>
        /// pH実測値ステータスを描画
        /// </summary>
        public void DrawStatus(int i)
        {
            using (Pen pen = new Pen(Color.FromArgb(_colorItem.StatusPH), 3.0f))
            using (Graphics bitmapGraphics = Graphics.FromImage(_statusBmp))
            {
                // Draws a 6-pixel mark centred on the data point's x: i = 0 spans x = 27 to 33 on
                // the strip's top row.
                GraphDrawLine(bitmapGraphics, pen, GRAPH_H_OFFSET + (i - 0) * 6 - 3, 0, GRAPH_H_OFFSET + (i - 0) * 6 + 3, 0);
            }
        }

        /// <summary>
        /// 【リアルタイム表示】pH実測値メンテナンスを描画 
        /// </summary>
        public void DrawMaintenance(int i)
        {
            // Uses the shared maintenance color rather than a pH-specific one, and the same
            // 6-pixel mark geometry as the status strip.
            using (Pen pen = new Pen(Color.FromArgb(_colorItem.Maintenance), 3.0f))
            using (Graphics bitmapGraphics = Graphics.FromImage(_maintenanceBmp))
            {
                GraphDrawLine(bitmapGraphics, pen, GRAPH_H_OFFSET + (i - 0) * 6 - 3, 0, GRAPH_H_OFFSET + (i - 0) * 6 + 3, 0);
            }
        }

        /// <summary>
        /// 描画
        /// </summary>
        public void PaintGraphCanvas(PaintEventArgs e)
        {
            // Copies the whole graph bitmap to the control's origin in pixels without scaling.
            e.Graphics.DrawImage(_graphBmp, 0, 0, _graphRect, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 描画
        /// </summary>
        public void PaintStatusCanvas(PaintEventArgs e)
        {
            e.Graphics.DrawImage(_statusBmp, 0, 0, _statusRect, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 描画 メンテナンス
        /// </summary>
        public void PaintMaintenanceCanvas(PaintEventArgs e)
        {
            e.Graphics.DrawImage(_maintenanceBmp, 0, 0, _maintenanceRect, GraphicsUnit.Pixel);
        }



        #endregion



        #region (constructor)Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public RealTimeGraphPH(ColorItem colorItem, AlarmItem alarmItem)
        {
            this._colorItem = colorItem;
            this._alarmItem = alarmItem;

            // Only creates the bitmaps; the graph stays blank until ChangeGraphGuide draws its
            // background, and the strips stay blank until a Clear method fills them.
            this._graphBmp = new Bitmap(GRAPH_PH_WIDTH, GRAPH_PH_HEIGHT);
            this._graphRect = new Rectangle(0, 0, GRAPH_PH_WIDTH, GRAPH_PH_HEIGHT);

            // The strip bitmaps use their own width constants, both 570 like the graph, so marks
            // at 30 + 6i line up with the data points.
            this._statusBmp = new Bitmap(STATUS_PH_WIDTH, STATUS_PH_HEIGHT);
            this._statusRect = new Rectangle(0, 0, STATUS_PH_WIDTH, STATUS_PH_HEIGHT);

            this._maintenanceBmp = new Bitmap(MAINTENANCE_PH_WIDTH, MAINTENANCE_PH_HEIGHT);
            this._maintenanceRect = new Rectangle(0, 0, MAINTENANCE_PH_WIDTH, MAINTENANCE_PH_HEIGHT);

        }



        #endregion


    }
}
