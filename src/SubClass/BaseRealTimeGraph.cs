/*
 * Provides drawing helpers shared by the real-time graph classes, which call them on a Graphics
 * obtained from their own bitmaps. A background is built in this order: clear to white, draw the
 * dotted grid with its solid first vertical axis, add any level lines, then draw the black frame
 * last so it sits on top. The only state is the horizontal margin. Derived classes use it both as
 * the grid's first vertical line and as the x origin of their data points.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// 【リアルタイム表示画面】基底クラス
    /// </summary>
    public class BaseRealTimeGraph
    {
        #region フィールド

        /// <summary>
        /// グラフ左右のマージン
        /// </summary>
        protected readonly int GRAPH_H_OFFSET = 30;

        #endregion


        #region (protected)共通処理

        /// <summary>
        /// 【リアルタイム表示画面】線を描画
        /// </summary>
        protected void GraphDrawLine(Graphics g, Pen pen, int x1, int y1, int x2, int y2)
        {
            g.DrawLine(pen, x1, y1, x2, y2);
        }

        /// <summary>
        /// 【リアルタイム表示画面】フレームを描画
        /// </summary>
        protected void GraphFrame(Graphics g, int width, int height)
        {
            // Each edge uses width - 1 or height - 1 so the one-pixel lines fall on the last
            // column and row inside the bitmap; for 570 by 200 that is x = 569 and y = 199.
            Pen pen = new Pen(Color.Black, 1.0f);

            //方眼を描く
            GraphDrawLine(g, pen, 0, 0, 0, height - 1);
            GraphDrawLine(g, pen, 0, height - 1, width - 1, height - 1);
            GraphDrawLine(g, pen, width - 1, 0, width - 1, height - 1);
            GraphDrawLine(g, pen, 0, 0, width - 1, 0);
            pen.Dispose();
        }

        /// <summary>
        /// 【リアルタイム表示画面】ベースラインを描画
        /// </summary>
        protected void GraphBaseLine(Graphics g, int offset, int width, int height, int hStep, int vStep)
        {
            Pen pen = new Pen(Color.Gray, 1.0f);
            pen.DashStyle = DashStyle.Dot;

            //方眼を描く
            for (int i = 0; i < height; i += vStep)
            {
                GraphDrawLine(g, pen, 0, i, width - 1, i);
            }

            for (int i = offset; i < width; i += hStep)
            {
                // Vertical lines start at the margin; with offset 30, width 570 and hStep 60 they
                // fall at 30, 90, ..., 510, and only the first one, the axis, is drawn solid with
                // the shared stock black pen, which is not disposed here.
                if(i == offset)
                {
                    GraphDrawLine(g, Pens.Black, i, 0, i, height - 1);
                }
                else
                {
                    GraphDrawLine(g, pen, i, 0, i, height - 1);
                }
                
            }
            pen.Dispose();
        }

        /// <summary>
        /// 【リアルタイム表示画面】図を白でクリア
        /// </summary>
        protected void GraphClear(Graphics g, int width, int height)
        {
            // The width and height arguments are not used; the whole drawing surface is cleared.
            g.Clear(Color.White);
        }

        /// <summary>
        /// 【リアルタイム表示画面】図を黒でクリア
        /// </summary>
        protected void StatusClear(Graphics g, int width, int height)
        {
            g.Clear(Color.Black);
        }

        /// <summary>
        /// 【リアルタイム表示画面】図を黒でクリア(メンテナンス用)
        /// </summary>
        protected void MaintenanceClear(Graphics g, int width, int height)
        {
            g.Clear(Color.Black);
        }

        #endregion

    }
}
