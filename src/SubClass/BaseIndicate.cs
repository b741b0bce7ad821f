/*
 * Paints thin horizontal on/off bars into small 577×6 off-screen bitmaps, then copies them onto a
 * control during painting. BaseIndicate holds three bar painters: one for 1440 per-minute slots,
 * one for 144 four-pixel slots and one for 24 twenty-four-pixel slots. Each slot with a nonzero
 * flag gets a 3-pixel-thick stroke at row 1. MaintenanceIndicate and StatusIndicate each create a
 * bitmap and its Graphics in the constructor. Callers run Clear, then Draw* calls, and finally
 * Draw from a Paint handler.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Online_RenveLin.SubClass
{
    public class BaseIndicate
    {
        /// <summary>
        /// Both arrays must hold at least 1440 entries, and several minutes may share one
        /// caller-supplied x. A nonzero flag paints a stub from x to x+1, so runs of set minutes
        /// merge into one bar while zero flags leave gaps.
        /// </summary>
        protected void drawIndicate01(Graphics g , int[] xPoints, short[] yPoints, Pen pen, int top)
        {
            for (int z = 0; z < 1440; z++)
            { 
                if (yPoints[z] != 0)
                {
                    g.DrawLine(pen, xPoints[z], top, xPoints[z]+1, top);
                }
            }
        }

        protected void drawIndicate10(Graphics g, int[] xPoints, short[] yPoints, Pen pen, int top)
        {
            int expectedX = 0;
            for (int z = 0; z < 144; z++)
            {
                // A slot is drawn only when its x equals the expected 4-pixel step. With x = 4*n
                // this holds for every slot. If an x ever broke the sequence, expectedX would stop
                // advancing and every later slot would be skipped.
                if (xPoints[z] == expectedX)
                {
                    if (yPoints[z] != 0)
                    {
                        // The stroke runs one pixel past the slot's right edge so that
                        // neighbouring set slots join without a seam; slot 3 at x=12 paints 12 to
                        // 17.
                        g.DrawLine(pen, xPoints[z], top, xPoints[z] + 4 + 1, top);
                    }
                    expectedX += 4;
                }
            }
        }

        /// <summary>
        /// Same scheme as drawIndicate10 with 24 slots 24 pixels wide; slot 23 starts at 552 and
        /// its stroke is cut off at the bitmap's last column, 576.
        /// </summary>
        protected void drawIndicate60(Graphics g, int[] xPoints, short[] yPoints, Pen pen, int top)
        {
            int expectedX = 0;
            for (int z = 0; z < 24; z++)
            {
                if (xPoints[z] == expectedX)
                {
                    if (yPoints[z] != 0)
                    {
                        g.DrawLine(pen, xPoints[z], top, xPoints[z] + 24 + 1, top);
                    }
                    expectedX += 24;
                }
            }
        }
    }

    /// <summary>
    /// Bar strip painted from the maintenance flags; its bitmap and Graphics live as long as the
    /// instance.
    /// </summary>
    public class MaintenanceIndicate : BaseIndicate
    {
        Graphics _g;
        Bitmap _bmp;
        Rectangle _rect;

        public void Draw01(int[] xpoints, short[] ypoints, int color)
        {
            // Color.FromArgb(int) reads the value as packed 32-bit ARGB, so a value whose top byte
            // is zero draws fully transparent.
            using (Pen pen = new Pen(Color.FromArgb(color),3))
                drawIndicate01(_g,xpoints,ypoints,pen,1);
        }

        public void Draw10(int[] xpoints, short[] ypoints, int color)
        {
            using (Pen pen = new Pen(Color.FromArgb(color), 3))
                drawIndicate10(_g, xpoints, ypoints, pen, 1);
        }

        public void Draw60(int[] xpoints, short[] ypoints, int color)
        {
            using (Pen pen = new Pen(Color.FromArgb(color), 3))
                drawIndicate60(_g, xpoints, ypoints, pen, 1);
        }

        public void Clear()
        {
            // Fills the whole strip with the fixed background colour, erasing earlier bars; Draw*
            // calls only add strokes, so this must come before a redraw.
            _g.Clear(Color.FromArgb(205,220,241));
        }

        public void Draw(PaintEventArgs e)
        {
            // Copies the full 577×6 bitmap to the control's origin, showing whatever the Draw*
            // calls left in it.
            e.Graphics.DrawImage(_bmp, 0, 0, _rect, GraphicsUnit.Pixel);
        }

        public MaintenanceIndicate()
        {
            // Width 577 gives columns 0 to 576, so slots ending at x=576 still fit; the Graphics
            // stays bound to this bitmap for every later call.
            _bmp = new Bitmap(577, 6);
            _rect = new Rectangle(0, 0, 577, 6);
            _g = Graphics.FromImage(_bmp);
        }
    }

    /// <summary>
    /// Same bitmap layout as MaintenanceIndicate, with extra entry points for the L, M and LM
    /// variants.
    /// </summary>
    public class StatusIndicate : BaseIndicate
    {
        Graphics _g;
        Bitmap _bmp;
        Rectangle _rect;

        public void Draw01(int[] xpoints, short[] ypoints, int color)
        {
            using (Pen pen = new Pen(Color.FromArgb(color), 3))
                drawIndicate01(_g, xpoints, ypoints, pen, 1);
        }

        public void Draw10(int[] xpoints, short[] ypoints, int color)
        {
            using (Pen pen = new Pen(Color.FromArgb(color), 3))
                drawIndicate10(_g, xpoints, ypoints, pen, 1);
        }

        /// <summary>
        /// Behaves exactly like Draw10; the variant lies only in which flag array the caller
        /// passes.
        /// </summary>
        public void Draw10L(int[] xpoints, short[] ypoints, int color)
        {
            using (Pen pen = new Pen(Color.FromArgb(color), 3))
                drawIndicate10(_g, xpoints, ypoints, pen, 1);
        }

        public void Draw10M(int[] xpoints, short[] ypoints, int color)
        {
            using (Pen pen = new Pen(Color.FromArgb(color), 3))
                drawIndicate10(_g, xpoints, ypoints, pen, 1);
        }

        public void Draw10LM(int[] xpoints, short[] ypoints, int color)
        {
            using (Pen pen = new Pen(Color.FromArgb(color), 3))
                drawIndicate10(_g, xpoints, ypoints, pen, 1);
        }

        public void Draw60(int[] xpoints, short[] ypoints, int color)
        {
            using (Pen pen = new Pen(Color.FromArgb(color), 3))
                drawIndicate60(_g, xpoints, ypoints, pen, 1);
        }

        public void Draw60L(int[] xpoints, short[] ypoints, int color)
        {
            using (Pen pen = new Pen(Color.FromArgb(color), 3))
                drawIndicate60(_g, xpoints, ypoints, pen, 1);
        }

        public void Draw60M(int[] xpoints, short[] ypoints, int color)
        {
            using (Pen pen = new Pen(Color.FromArgb(color), 3))
                drawIndicate60(_g, xpoints, ypoints, pen, 1);
        }

        public void Draw60LM(int[] xpoints, short[] ypoints, int color)
        {
            using (Pen pen = new Pen(Color.FromArgb(color), 3))
                drawIndicate60(_g, xpoints, ypoints, pen, 1);
        }

        public void Clear()
        {
            _g.Clear(Color.FromArgb(205, 220, 241));
        }

        public void Draw(PaintEventArgs e)
        {
            e.Graphics.DrawImage(_bmp, 0, 0, _rect, GraphicsUnit.Pixel);
        }

        public StatusIndicate()
        {
            _bmp = new Bitmap(577, 6);
            _rect = new Rectangle(0, 0, 577, 6);
            _g = Graphics.FromImage(_bmp);
        }
    }
}
