/*
 * Keeps an off-screen 601×201 bitmap and draws a graph on it from an array of 600 slots. Each slot
 * holds a Max and a Min y pixel value, with -1 meaning empty. The drawing methods read the array
 * exposed by YPoints, which ClearYPoints blanks, and DrawGraph copies the finished bitmap onto a
 * control during Paint. DrawLineHH and DrawLineDD plot one slot per x pixel across all 600 slots.
 * DrawLineMM plots only the first 300 slots, two pixels apart, which matches the slot read by
 * GetEndTime05Min.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Online_RenveLin.SubClass
{
    public class MomentGraph
    {
        /// <summary>
        /// The bitmap is one pixel larger than the 600×200 frame, so lines drawn at x=600 and y=200
        /// still fall inside it.
        /// </summary>
        private Bitmap _bmp;
        private Rectangle _rect;
        private Graphics _g;
        private YPoints[] _yPoints;

        public Bitmap Bmp { get { return this._bmp; } }
        public Rectangle Rect { get { return this._rect; } }
        public YPoints[] YPoints { get { return _yPoints; } }

        public MomentGraph()
        {
            this._bmp = new Bitmap(601,201);
            this._rect = new Rectangle(0, 0, 601, 201);
            // Every Draw method paints through this one Graphics, which lives as long as the
            // object.
            this._g = Graphics.FromImage(this._bmp);
            this._yPoints = new YPoints[600];
        }

        // 描画してるデータの時刻を取得
        public DateTime GetStartTime() { return this._yPoints[0].StTime; }
        /// <summary>
        /// Slot 299 is the last of the 300 slots used by DrawLineMM; the 600-slot end time below
        /// reads the EdTime of slot 599 instead.
        /// </summary>
        public DateTime GetEndTime05Min() { return this._yPoints[299].StTime; }
        public DateTime GetEndTime01_24Hour() { return this._yPoints[599].EdTime; }

        // 枠を作る
        public void DrawBaseLine()
        {
            Pen penBlack = Pens.Black;
            Pen penDot = new Pen(Color.Black, 1);
            penDot.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            // Clearing to white erases any earlier plot, so this must run before the data lines
            // are drawn. The dotted lines fall at y = 20, 40 and so on up to 180, nine in all.
            this._g.Clear(Color.White);

            // 水平なデザイン用の線を描画
            for (int i = 20; i < 200; i+=20)
            {
                this._g.DrawLine(penDot, 0, i, 600, i);
            }
            penDot.Dispose();

            // 枠を描く
            this._g.DrawLine(penBlack, 0, 0, 0, 200);
            this._g.DrawLine(penBlack, 600, 0, 600, 200);
            this._g.DrawLine(penBlack, 0, 0, 600, 0);
            this._g.DrawLine(penBlack, 0, 200, 600, 200);
        }

        // 基準線を引く
        public void DrawKiseiLine(int y1, int y2, int lineColor)
        {
            // lineColor is a packed ARGB int whose top byte is the alpha, so a value with zero
            // there draws an invisible line. The line slopes from y1 at x=0 to y2 at x=600.
            using (Pen pen = new Pen(Color.FromArgb(lineColor),2f))
            {
                this._g.DrawLine(pen, 0, y1, 600, y2);
            }
        }

        // 一番上と下の線
        public void DrawLineHH(Pen pen)
        {
            int startPos = -1;                          // 開始ポイント 

            for (int i = 0; i < 600; i++)
            {
                // A slot whose Max equals its Min is a single value and is joined to the previous
                // single value; a slot with a range becomes a vertical bar at its x. Empty slots
                // do not reset startPos, so the line bridges gaps. For example, slot 10 = 50 and
                // slot 20 = 70 give (0,50)-(10,50), then (10,50)-(20,70), then (20,70)-(600,70).
                if (this._yPoints[i].Min != -1 && this._yPoints[i].Max != -1)
                {
                    if (this._yPoints[i].Max == this._yPoints[i].Min)
                    {
                        if (startPos != -1)
                        {
                            this._g.DrawLine(pen, startPos, this._yPoints[startPos].Max, i, this._yPoints[i].Max);
                        }
                        else
                        {
                            // The first single value is extended leftwards to the frame's left
                            // edge.
                            this._g.DrawLine(pen, 0, this._yPoints[i].Max, i, this._yPoints[i].Max);
                        }
                        startPos = i;
                    }
                    else
                    {
                        this._g.DrawLine(pen, i, this._yPoints[i].Max, i, this._yPoints[i].Min);
                    }
                }
            }
            // 最後の1本をひく
            if (startPos != -1 && this._yPoints[startPos].Max == this._yPoints[startPos].Min)
            {
                // The last single value is extended to the right edge at x=600.
                this._g.DrawLine(pen, startPos, this._yPoints[startPos].Max, 600, this._yPoints[startPos].Max);
            }
        }

        // 点と点の間に線を引く
        public void DrawLineDD(Pen pen)
        {
            int startPos = -1;                          // 開始ポイント 

            for (int i = 0; i < 600; i++)
            {
                if (this._yPoints[i].Min != -1 && this._yPoints[i].Max != -1)
                {
                    if (this._yPoints[i].Max == this._yPoints[i].Min)
                    {
                        if (startPos != -1)
                        {
                            this._g.DrawLine(pen, startPos, this._yPoints[startPos].Max, i, this._yPoints[i].Max);
                        }
                        startPos = i;
                    }
                    else
                    {
                        this._g.DrawLine(pen, i, this._yPoints[i].Max, i, this._yPoints[i].Min);
                    }
                }
                else
                {
                    // Unlike DrawLineHH, an empty slot breaks the line here and there is no
                    // lead-in from x=0, so only single values with no empty slot between them are
                    // joined.
                    startPos = -1;
                }
            }
            // This is reached only when no empty slot follows the last single value, for example
            // when slot 599 holds one.
            if (startPos != -1 && this._yPoints[startPos].Max == this._yPoints[startPos].Min)
            {
                this._g.DrawLine(pen, startPos, this._yPoints[startPos].Max, 600, this._yPoints[startPos].Max);
            }
        }

        // 最大と最小をつなぐ線
        public void DrawLineMM(Pen pen)
        {
            for (int i = 0; i < 300; i++)
            {
                if (this._yPoints[i].Min != -1 && this._yPoints[i].Max != -1)
                {
                    // Starting at Max-1 adds one pixel above, so a slot whose Max equals its Min
                    // still shows a mark two pixels tall.
                    this._g.DrawLine(pen, i*2, this._yPoints[i].Max-1, i*2, this._yPoints[i].Min);
                }
                else if (this._yPoints[i].Min != -1)
                {
                    // When only one side is set, a two-pixel tick is drawn at that value.
                    this._g.DrawLine(pen, i * 2, this._yPoints[i].Min - 1, i * 2, this._yPoints[i].Min);
                }
                else if (this._yPoints[i].Max != -1)
                {
                    this._g.DrawLine(pen, i * 2, this._yPoints[i].Max - 1, i * 2, this._yPoints[i].Max);
                }
            }
        }

        public void DrawGraph(PaintEventArgs e)
        {
            // Copies the _rect region of the bitmap, in pixels, to (0,0), so the whole graph
            // appears at the top-left of the painted surface.
            e.Graphics.DrawImage(this._bmp, 0, 0, this._rect, GraphicsUnit.Pixel);
        }

        public void ClearYPoints()
        {
            // Every Draw method treats -1 as empty, so this marks all 600 slots blank before new
            // data is written.
            for (int i = 0; i < 600; i++)
            {
                this._yPoints[i].Max = -1;
                this._yPoints[i].Min = -1;
            }
        }
    }
}
