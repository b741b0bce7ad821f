/*
 * Draws the level graph for one real-time panel into three off-screen bitmaps: a 570 by 200 graph
 * with grid and alarm line, and two 570 by 3 strips for status and maintenance marks.
 * ChangeGraphGuide repaints the graph background for a selected range and returns its scale
 * labels. After that, DrawGraph adds data segments one index at a time, using y values produced by
 * DataToPX. DrawStatus and DrawMaintenance add marks to the strips until ClearStatus or
 * ClearMaintenance repaints them black. The Paint methods copy each bitmap onto a control during
 * its Paint event, so drawing calls show only after the control repaints.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// 【リアルタイム表示画面】DKレベル計画画面描画クラス
    /// </summary>
    public class RealTimeGraphDK : BaseRealTimeGraph
    {
        #region フィールド

        /// <summary>
        /// Colors and the alarm minimum are read at each draw, so changes to them appear at the
        /// next redraw.
        /// </summary>
        private ColorItem _colorItem;
        private AlarmItem _alarmItem;

        /// <summary>
        /// Data lines and marks accumulate in these bitmaps across calls and are erased only when
        /// the background is redrawn or a strip is cleared.
        /// </summary>
        private Bitmap _graphBmp;
        private Bitmap _statusBmp;
        private Bitmap _maintenanceBmp;

        private Rectangle _graphRect;
        private Rectangle _statusRect;
        private Rectangle _maintenanceRect;

        /// <summary>
        /// 【リアルタイム表示画面】DKレベル計画　横軸数
        /// </summary>
        private readonly int GRAPH_DK_WIDTH = 570;

        /// <summary>
        /// 【リアルタイム表示画面】DKレベル計画　縦軸数
        /// </summary>
        private readonly int GRAPH_DK_HEIGHT = 200;

        /// <summary>
        /// 【リアルタイム表示画面】DKレベル計画　横軸数
        /// </summary>
        private readonly int STATUS_DK_WIDTH = 570;

        /// <summary>
        /// 【リアルタイム表示画面】DKレベル計画　縦軸数(下部)
        /// </summary>
        private readonly int STATUS_DK_HEIGHT = 3;

        /// <summary>
        /// 【リアルタイム表示】DKレベル計画メンテナンス
        /// </summary>
        private readonly int MAINTENANCE_DK_WIDTH = 570;

        /// <summary>
        /// 【リアルタイム表示】DKレベル計画メンテナンス
        /// </summary>
        private readonly int MAINTENANCE_DK_HEIGHT = 3;
        #endregion


        #region (private)グラフ制御

        private void _drawGraph(int levelRangeMax)
        {
            int hStep = 60;
            int vStep = 20;

            using(Graphics bitmapGraphics = Graphics.FromImage(_graphBmp))
            {
                GraphClear(bitmapGraphics, GRAPH_DK_WIDTH, GRAPH_DK_HEIGHT);
                GraphBaseLine(bitmapGraphics, GRAPH_H_OFFSET, GRAPH_DK_WIDTH, GRAPH_DK_HEIGHT, hStep, vStep);

                // Scales the alarm minimum to pixels with double arithmetic and flips it because y
                // grows downward; with Min 50 and levelRangeMax 100 the ratio is 2.0 and the line
                // lands at y = 200 - 100 = 100.
                int posMin = GRAPH_DK_HEIGHT - (int)(_alarmItem.Min * ((double)GRAPH_DK_HEIGHT / (double)levelRangeMax));
                Pen pen = new Pen(Color.FromArgb(_colorItem.KiseiLineDK), 2.0f);
            
                GraphDrawLine(bitmapGraphics, pen, 0, posMin, GRAPH_DK_WIDTH - 1, posMin);
                pen.Dispose();
                // The frame is drawn after the grid and alarm line so its edges are not covered by
                // them.
                GraphFrame(bitmapGraphics, GRAPH_DK_WIDTH, GRAPH_DK_HEIGHT);
            }
            
        }

        #endregion


        #region (public)メンバ関数

        /// <summary>
        /// 【リアルタイム表示画面】DKレベル計画ステータスクリア
        /// </summary>
        public void ClearStatus()
        {
            using (Graphics bitmapGraphics = Graphics.FromImage(_statusBmp))
            {
                StatusClear(bitmapGraphics, STATUS_DK_WIDTH, STATUS_DK_HEIGHT);
            }
        }

        /// <summary>
        /// 【リアルタイム表示画面】DKレベル計画メンテナンスを黒に変更
        /// </summary>
        public void ClearMaintenance()
        {
            using (Graphics bitmapGraphics = Graphics.FromImage(_maintenanceBmp))
            {
                MaintenanceClear(bitmapGraphics, MAINTENANCE_DK_WIDTH, MAINTENANCE_DK_HEIGHT);
            }
        }

        /// <summary>
        /// DKレベル計画グラフの切り替え
        /// </summary>
        /// <param name="selectedIndex">区間切り替えComboBox</param>
        /// <returns>スケール</returns>
        public string[] ChangeGraphGuide(int selectedIndex)
        {
            string[] scaleArr;

            // Redrawing the background erases any data segments already drawn, so a range change
            // starts with an empty graph; indexes other than 0 and 1 use range 0.
            switch (selectedIndex)
            {
                case 0:
                    _drawGraph(LevelRange.DK00_MAX);
                    scaleArr = LevelRange.DK00_SCALE;
                    break;
                case 1:
                    _drawGraph(LevelRange.DK01_MAX);
                    scaleArr = LevelRange.DK01_SCALE;
                    break;
                default:
                    _drawGraph(LevelRange.DK00_MAX);
                    scaleArr = LevelRange.DK00_SCALE;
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
                    // Range 0 maps each unit to 2 pixels: value 50 gives 100 pixels and y = 100.
                    valPX = value * 2;
                    break;
                case 1:
                    // Range 1 divides by 5 first with integer division, so the value is truncated
                    // to a multiple of 5: value 123 gives 24 * 2 = 48 pixels and y = 152.
                    valPX = (value / 5) * 2;
                    break;
                default:
                    valPX = value * 2;
                    break;
            }
            
            // Flips to bitmap coordinates, where y grows downward; a value whose pixel height
            // exceeds 200 gives a negative y above the visible area.
            return GRAPH_DK_HEIGHT - valPX;
        }

        /// <summary>
        /// DKレベル計画グラフを描画
        /// </summary>
        public void DrawGraph(int pxx, int px, int i)
        {
            using (Pen pen = new Pen(Color.FromArgb(_colorItem.DataLineDK), 1.0f))
            using (Graphics bitmapGraphics = Graphics.FromImage(_graphBmp))
            {
                // Each index is 6 pixels wide, measured from the margin: i = 1 joins x = 30 at
                // height pxx to x = 36 at height px. The last index whose end point stays inside
                // the 570-pixel bitmap is 89.
                GraphDrawLine(bitmapGraphics, pen, GRAPH_H_OFFSET + (i - 1) * 6, pxx, GRAPH_H_OFFSET + (i - 0) * 6, px);
            }
        }

        /// <summary>
        /// DKレベル計画ステータスを描画
        /// </summary>
        public void DrawStatus(int i)
        {
            using (Pen pen = new Pen(Color.FromArgb(_colorItem.StatusDK), 3.0f))
            using (Graphics bitmapGraphics = Graphics.FromImage(_statusBmp))
            {
                // Draws a 6-pixel mark centred on the data point's x: i = 0 covers x = 27 to 33
                // along the top row of the strip.
                GraphDrawLine(bitmapGraphics, pen, GRAPH_H_OFFSET + (i - 0) * 6 - 3, 0, GRAPH_H_OFFSET + (i - 0) * 6 + 3, 0);
            }
        }

        /// <summary>
        /// 【リアルタイム表示】DKレベル計画メンテナンスを描画 
        /// </summary>
        public void DrawMaintenance(int i)
        {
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
            // Copies the whole bitmap to the control's top-left corner in pixel units, with no
            // scaling.
            e.Graphics.DrawImage(_graphBmp, 0, 0, _graphRect, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 描画 ステータス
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
        public RealTimeGraphDK(ColorItem colorItem, AlarmItem alarmItem)
        {
            this._colorItem = colorItem;
            this._alarmItem = alarmItem;

            // Only allocates the bitmaps; the graph background comes from ChangeGraphGuide and the
            // strip backgrounds from the Clear methods, so those run before data and marks are
            // drawn.
            this._graphBmp = new Bitmap(GRAPH_DK_WIDTH , GRAPH_DK_HEIGHT);
            this._graphRect = new Rectangle(0, 0, GRAPH_DK_WIDTH , GRAPH_DK_HEIGHT);
            
            // The strips take their width from the graph width; both are 570, which keeps marks at
            // 30 + 6i aligned with the data points.
            this._statusBmp = new Bitmap(GRAPH_DK_WIDTH, STATUS_DK_HEIGHT);
            this._statusRect = new Rectangle(0, 0, GRAPH_DK_WIDTH, STATUS_DK_HEIGHT);

            this._maintenanceBmp = new Bitmap(GRAPH_DK_WIDTH, MAINTENANCE_DK_HEIGHT);
            this._maintenanceRect = new Rectangle(0, 0, GRAPH_DK_WIDTH, MAINTENANCE_DK_HEIGHT);
        }



        #endregion


    }
}
