/*
 * Renders a day-long line graph into a 577×201 off-screen bitmap, with status and maintenance flag
 * strips beside it. Each series exists at three resolutions (1440 minutes, 144 ten-minute slots,
 * 24 hours) and in four variants. Each y array has matching short status and maintenance flag
 * arrays, which callers fill in place through the getters after ClearYPoints. DrawBaseLine wipes
 * the bitmap and lays the grid, DrawGraph* and DrawKiseiLine add lines on top, and DrawGraph
 * copies the result to a control. The flags go to a StatusIndicate strip and a MaintenanceIndicate
 * strip that share this class's x tables.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Online_RenveLin.DataSet;

namespace Online_RenveLin.SubClass
{
    public class EnzanGraph
    {
        /// <summary>
        /// Bound to _bmp for the object's lifetime; every graph method paints through it, and
        /// nothing reaches the screen until DrawGraph runs.
        /// </summary>
        Graphics _g;
        Bitmap _bmp;
        Rectangle _rect;

        private EnzanDataSet _ds01;
        private EnzanDataSet _dsCM01;
        private EnzanDataSet _ds10;
        private EnzanDataSet _dsCM10;
        private EnzanDataSet _ds60;
        private EnzanDataSet _dsCM60;
        private EnzanDataSet _dsDD;
        private EnzanDataSet _dsCMDD;

        /// <summary>
        /// Pixel x of each slot, computed once by clearXPoints and shared by the graph painters and
        /// both indicator strips.
        /// </summary>
        private int[] _xPoints01;
        private int[] _xPoints10;
        private int[] _xPoints60;

        /// <summary>
        /// Pixel rows for the per-minute line, where -1 marks a minute with no value and breaks the
        /// line. The short STS and MNT arrays beside it hold nonzero for set flags.
        /// </summary>
        private int[] _yPoints01;
        private short[] _yPoints01STS;
        private short[] _yPoints01MNT;

        private int[] _yPoints01L;
        private short[] _yPoints01STSL;
        private short[] _yPoints01MNTL;

        private int[] _yPoints01M;
        private short[] _yPoints01STSM;
        private short[] _yPoints01MNTM;

        private int[] _yPoints01LM;
        private short[] _yPoints01STSLM;
        private short[] _yPoints01MNTLM;

        private int[] _yPoints10;
        private short[] _yPoints10STS;
        private short[] _yPoints10MNT;

        private int[] _yPoints10L;
        private short[] _yPoints10STSL;
        private short[] _yPoints10MNTL;

        private int[] _yPoints10M;
        private short[] _yPoints10STSM;
        private short[] _yPoints10MNTM;

        private int[] _yPoints10LM;
        private short[] _yPoints10STSLM;
        private short[] _yPoints10MNTLM;

        private int[] _yPointsH;
        private short[] _yPointsSTSH;
        private short[] _yPointsMNTH;

        private int[] _yPointsHL;
        private short[] _yPointsSTSHL;
        private short[] _yPointsMNTHL;

        private int[] _yPointsHM;
        private short[] _yPointsSTSHM;
        private short[] _yPointsMNTHM;

        private int[] _yPointsHLM;
        private short[] _yPointsSTSHLM;
        private short[] _yPointsMNTHLM;

        /// <summary>
        /// Has its own 577×6 bitmap, so it is cleared and painted independently of the graph
        /// bitmap.
        /// </summary>
        private MaintenanceIndicate _maintenanceIndicate = new MaintenanceIndicate();
        
#region メンテナンス表示

        public void ClearMaintenance()
        {
             _maintenanceIndicate.Clear();
        }

        public void DrawMaintenance01(int color)
        {
            // Passes the shared x table so that strip bars line up horizontally with the graph
            // columns.
            _maintenanceIndicate.Draw01(_xPoints01, _yPoints01MNT, color);
        }

        public void DrawMaintenance10(int color)
        {
            _maintenanceIndicate.Draw10(_xPoints10, _yPoints10MNT, color);
        }

        public void DrawMaintenance60(int color)
        {
            _maintenanceIndicate.Draw60(_xPoints60, _yPointsMNTH, color);
        }

        public void DrawMaintenance(PaintEventArgs e)
        {
            _maintenanceIndicate.Draw(e);
        }

#endregion

        private StatusIndicate _statusIndicate = new StatusIndicate();

#region ステータス表示

        public void ClearStatus()
        {
            _statusIndicate.Clear();
        }

        public void DrawStatus01(int color)
        {
            _statusIndicate.Draw01(_xPoints01, _yPoints01STS, color);
        }

        public void DrawStatus01L(int color)
        {
            _statusIndicate.Draw01(_xPoints01, _yPoints01STSL, color);
        }

        public void DrawStatus01M(int color)
        {
            _statusIndicate.Draw01(_xPoints01, _yPoints01STSM, color);
        }

        public void DrawStatus01LM(int color)
        {
            _statusIndicate.Draw01(_xPoints01, _yPoints01STSLM, color);
        }

        public void DrawStatus10(int color)
        {
            _statusIndicate.Draw10(_xPoints10, _yPoints10STS, color);
        }

        public void DrawStatus10L(int color)
        {
            _statusIndicate.Draw10(_xPoints10, _yPoints10STSL, color);
        }

        public void DrawStatus10M(int color)
        {
            _statusIndicate.Draw10(_xPoints10, _yPoints10STSM, color);
        }

        public void DrawStatus10LM(int color)
        {
            _statusIndicate.Draw10(_xPoints10, _yPoints10STSLM, color);
        }

        public void DrawStatus60(int color)
        {
            _statusIndicate.Draw60(_xPoints60, _yPointsSTSH, color);
        }

        public void DrawStatus60L(int color)
        {
            _statusIndicate.Draw60(_xPoints60, _yPointsSTSHL, color);
        }

        public void DrawStatus60M(int color)
        {
            _statusIndicate.Draw60(_xPoints60, _yPointsSTSHM, color);
        }

        public void DrawStatus60LM(int color)
        {
            _statusIndicate.Draw60(_xPoints60, _yPointsSTSHLM, color);
        }

        public void DrawStatus(PaintEventArgs e)
        {
            _statusIndicate.Draw(e);
        }

#endregion

#region getsetメソッド

        /// <summary>
        /// The getters hand out the arrays themselves, not copies, so callers supply plot data by
        /// writing through them. The arrays are created once in the constructor and never replaced.
        /// </summary>
        public int[] YPoints01
        { get { return _yPoints01; } }

        public short[] YPoints01STS
        { get { return _yPoints01STS; } }

        public short[] YPoints01MNT
        { get { return _yPoints01MNT; } }

        public int[] YPoints01L
        { get { return _yPoints01L; } }

        public short[] YPoints01STSL
        { get { return _yPoints01STSL; } }

        public short[] YPoints01MNTL
        { get { return _yPoints01MNTL; } }

        public int[] YPoints01M
        { get { return _yPoints01M; } }

        public short[] YPoints01STSM
        { get { return _yPoints01STSM; } }

        public short[] YPoints01MNTM
        { get { return _yPoints01MNTM; } }

        public int[] YPoints01LM
        { get { return _yPoints01LM; } }

        public short[] YPoints01STSLM
        { get { return _yPoints01STSLM; } }

        public short[] YPoints01MNTLM
        { get { return _yPoints01MNTLM; } }

        public int[] YPoints10
        { get { return _yPoints10; } }

        public short[] YPoints10STS
        { get { return _yPoints10STS; } }

        public short[] YPoints10MNT
        { get { return _yPoints10MNT; } }

        public int[] YPoints10L
        { get { return _yPoints10L; } }

        public short[] YPoints10STSL
        { get { return _yPoints10STSL; } }

        public short[] YPoints10MNTL
        { get { return _yPoints10MNTL; } }

        public int[] YPoints10M
        { get { return _yPoints10M; } }

        public short[] YPoints10STSM
        { get { return _yPoints10STSM; } }

        public short[] YPoints10MNTM
        { get { return _yPoints10MNTM; } }

        public int[] YPoints10LM
        { get { return _yPoints10LM; } }

        public short[] YPoints10STSLM
        { get { return _yPoints10STSLM; } }

        public short[] YPoints10MNTLM
        { get { return _yPoints10MNTLM; } }

        public int[] YPointsH
        { get { return _yPointsH; } }

        public short[] YPointsSTSH
        { get { return _yPointsSTSH; } }

        public short[] YPointsMNTH
        { get { return _yPointsMNTH; } }

        public int[] YPointsHL
        { get { return _yPointsHL; } }

        public short[] YPointsSTSHL
        { get { return _yPointsSTSHL; } }

        public short[] YPointsMNTHL
        { get { return _yPointsMNTHL; } }

        public int[] YPointsHM
        { get { return _yPointsHM; } }

        public short[] YPointsSTSHM
        { get { return _yPointsSTSHM; } }

        public short[] YPointsMNTHM
        { get { return _yPointsMNTHM; } }

        public int[] YPointsHLM
        { get { return _yPointsHLM; } }

        public short[] YPointsSTSHLM
        { get { return _yPointsSTSHLM; } }

        public short[] YPointsMNTHLM
        { get { return _yPointsMNTHLM; } }

        public EnzanDataSet Ds01
        {
            get { return _ds01; }
            set { _ds01 = value; }
        }

        public EnzanDataSet Ds10
        {
            get { return _ds10; }
            set { _ds10 = value; }
        }

        public EnzanDataSet Ds60
        {
            get { return _ds60; }
            set { _ds60 = value; }
        }

        public EnzanDataSet DsDD
        {
            get { return _dsDD; }
            set { _dsDD = value; }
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

#endregion

#region グラフ描画メソッド

        private void clearXPoints()
        {
            // At 0.4 pixels per minute, 1440 minutes map onto 576 pixels. The cast truncates, so
            // minutes 0 to 2 share x=0, minutes 3 and 4 share x=1, minute 5 lands on x=2, and
            // minute 1439 lands on x=575. Decimal keeps products such as 0.4×5 exact, so
            // truncation cannot lose a pixel to binary rounding.
            decimal pixelsPerMinute = 0.4M;
            for (int n = 0; n < 1440; n++)
            {
                _xPoints01[n] = (int)(pixelsPerMinute * n);
            }

            for (int n = 0; n < 144; n++)
            {
                // Ten-minute slots are 4 pixels wide and hours are 24 pixels, so the tables end at
                // 572 and 552, each one slot short of 576.
                _xPoints10[n] = 4 * n;
            }

            for (int n = 0; n < 24; n++)
            {
                _xPoints60[n] = 24 * n;
            }
        }
        
        /// <summary>
        /// Plots each minute as a one-pixel vertical stub at its row. Several minutes share a
        /// column, so consecutive values stack at the same x, and the connector draws a change as a
        /// vertical run.
        /// </summary>
        private void drawGraph01(int[] yPoints,Pen pen)
        {
            int prePoint = -1;
            for (int n = 0; n < 1440; n++)
            {
                if (yPoints[n] != -1)
                {
                    // Joins to the previous minute only when it had data, so a -1 breaks the line;
                    // the +1 lets the joint overlap the stub drawn next.
                    if (prePoint != -1)
                        _g.DrawLine(pen, _xPoints01[n], prePoint, _xPoints01[n], yPoints[n]+1);
                    // Draws the point even when it is the first after a gap, so isolated minutes
                    // still show.
                    _g.DrawLine(pen, _xPoints01[n], yPoints[n], _xPoints01[n], yPoints[n]+1);
                    prePoint = yPoints[n];
                }
                else
                    prePoint = -1;
            }   
        }

        /// <summary>
        /// Draws a step chart in which each slot is a flat 4-pixel run at its y, and a vertical
        /// riser at the slot's left edge joins it to the previous level. With slots 0 and 1 at 50
        /// and 80, it paints 0–4 at row 50, then 50→80 at x=4, then 4–8 at row 80.
        /// </summary>
        private void drawGraph10(int[] yPoints, Pen pen)
        {
            int expectedX = 0;
            int prePoint = -1;

            for (int n = 0; n < 144; n++)
            {
                // Slots are consumed only in x order; with the 4n table every slot matches.
                if (_xPoints10[n] == expectedX)
                {
                    if (yPoints[n] != -1)
                    {
                        if (prePoint != -1)
                            _g.DrawLine(pen, _xPoints10[n], prePoint, _xPoints10[n], yPoints[n]);
                        _g.DrawLine(pen, _xPoints10[n], yPoints[n], _xPoints10[n] + 4, yPoints[n]);
                        prePoint = yPoints[n];
                    }
                    else
                        prePoint = -1;
                    
                    expectedX += 4;
                }
            }
        }

        /// <summary>
        /// Same step chart with 24 hourly slots of 24 pixels; the last run ends at x=576, on the
        /// right border.
        /// </summary>
        private void drawGraph60(int[] yPoints, Pen pen)
        {
            int expectedX = 0;
            int prePoint = -1;

            for (int n = 0; n < 24; n++)
            {
                if (_xPoints60[n] == expectedX)
                {
                    if (yPoints[n] != -1)
                    {
                        if (prePoint != -1)
                            _g.DrawLine(pen, _xPoints60[n], prePoint, _xPoints60[n], yPoints[n]);
                        _g.DrawLine(pen, _xPoints60[n], yPoints[n], _xPoints60[n]+24, yPoints[n]);
                        prePoint = yPoints[n];
                    }
                    else
                        prePoint = -1;

                    expectedX += 24;
                }
            }
        }

        /// <summary>
        /// One-pixel pen whose colour is packed ARGB, as for the indicator strips.
        /// </summary>
        public void DrawGraph01(int lineColor)
        {
            using (Pen pen = new Pen(Color.FromArgb(lineColor),1))
                drawGraph01(_yPoints01, pen);
        }

        public void DrawGraph01L(int lineColor)
        {
            using (Pen pen = new Pen(Color.FromArgb(lineColor),1))
                drawGraph01(_yPoints01L, pen);
        }

        public void DrawGraph01M(int lineColor)
        {
            using (Pen pen = new Pen(Color.FromArgb(lineColor),1))
                drawGraph01(_yPoints01M, pen);
        }

        public void DrawGraph01LM(int lineColor)
        {
            using (Pen pen = new Pen(Color.FromArgb(lineColor), 1))
                drawGraph01(_yPoints01LM, pen);
        }

        public void DrawGraph10(int lineColor)
        {
            using (Pen pen = new Pen(Color.FromArgb(lineColor), 1))
                drawGraph10(_yPoints10, pen);
        }

        public void DrawGraph10L(int lineColor)
        {
            using (Pen pen = new Pen(Color.FromArgb(lineColor), 1))
                drawGraph10(_yPoints10L, pen);
        }

        public void DrawGraph10M(int lineColor)
        {
            using (Pen pen = new Pen(Color.FromArgb(lineColor), 1))
                drawGraph10(_yPoints10M, pen);
        }

        public void DrawGraph10LM(int lineColor)
        {
            using (Pen pen = new Pen(Color.FromArgb(lineColor), 1))
                drawGraph10(_yPoints10LM, pen);
        }

        public void DrawGraph60(int lineColor)
        {
            using (Pen pen = new Pen(Color.FromArgb(lineColor), 1))
                drawGraph60(_yPointsH, pen);
        }

        public void DrawGraph60L(int lineColor)
        {
            using (Pen pen = new Pen(Color.FromArgb(lineColor), 1))
                drawGraph60(_yPointsHL, pen);
        }
        
        public void DrawGraph60M(int lineColor)
        {
            using (Pen pen = new Pen(Color.FromArgb(lineColor), 1))
                drawGraph60(_yPointsHM, pen);
        }

        public void DrawGraph60LM(int lineColor)
        {
            using (Pen pen = new Pen(Color.FromArgb(lineColor), 1))
                drawGraph60(_yPointsHLM, pen);
        }

        /// <summary>
        /// Must run first in a redraw, because it clears the bitmap to white and erases any earlier
        /// graph. Dotted rows every 20 pixels (20 to 180) split the 200-pixel height into ten
        /// bands. Dotted columns every 24 pixels (24 to 552) mark the hourly slots.
        /// </summary>
        public void DrawBaseLine()
        {
            Pen pen = new Pen(Color.Black,1);
            pen.DashStyle = DashStyle.Dot;
            _g.Clear(Color.White);
            for (int n = 20; n < 200; n += 20)
            {
                _g.DrawLine(pen, 0, n, 576, n);
            }

            for (int n = 24; n < 576; n += 24)
            {
                _g.DrawLine(pen, n, 0, n, 200);
            }
            // The dotted pen is released here; the border below uses the shared stock black pen,
            // which must not be disposed.
            pen.Dispose();

            // Solid frame at x 0 and 576 and at y 0 and 200, drawn after the dots so that they
            // cannot overwrite it.
            _g.DrawLine(Pens.Black, 0, 0, 0, 200);
            _g.DrawLine(Pens.Black, 576, 0, 576, 200);
            _g.DrawLine(Pens.Black, 0, 0, 576, 0);
            _g.DrawLine(Pens.Black, 0, 200, 576, 200);
        }

        /// <summary>
        /// Draws a 2-pixel straight line across the full plot width, from row y1 on the left to row
        /// y2 on the right. Equal values give a horizontal line and different values give a slope.
        /// </summary>
        public void DrawKiseiLine(int y1,int y2,int lineColor)
        {
            using (Pen pen = new Pen(Color.FromArgb(lineColor), 2))
            {
                _g.DrawLine(pen, 0, y1, 576, y2);
            }
        }

        public void DrawGraph(PaintEventArgs e)
        {
            // Copies the 577×201 bitmap to the control's origin; call it from a Paint handler
            // after the Draw* calls.
            e.Graphics.DrawImage(_bmp, 0, 0, _rect, GraphicsUnit.Pixel);
        }

        #endregion

#region グラフYPoint配列操作

        /// <summary>
        /// Resets every series to no data: line arrays to -1, which the painters treat as gaps, and
        /// flag arrays to 0, which the strip painters skip. The constructor does not call this, so
        /// line arrays start at 0, which drawGraph* would plot on the top row. Run it before
        /// filling data.
        /// </summary>
        public void ClearYPoints()
        {
            for (int n = 0; n < 1440; n++)
            {
                _yPoints01[n] = -1;
                _yPoints01STS[n] = 0;
                _yPoints01MNT[n] = 0;

                _yPoints01L[n] = -1;
                _yPoints01STSL[n] = 0;
                _yPoints01MNTL[n] = 0;

                _yPoints01M[n] = -1;
                _yPoints01STSM[n] = 0;
                _yPoints01MNTM[n] = 0;

                _yPoints01LM[n] = -1;
                _yPoints01STSLM[n] = 0;
                _yPoints01MNTLM[n] = 0;
            }

            for (int n = 0; n < 144; n++)
            {
                _yPoints10[n] = -1;
                _yPoints10STS[n] = 0;
                _yPoints10MNT[n] = 0;

                _yPoints10L[n] = -1;
                _yPoints10STSL[n] = 0;
                _yPoints10MNTL[n] = 0;

                _yPoints10M[n] = -1;
                _yPoints10STSM[n] = 0;
                _yPoints10MNTM[n] = 0;

                _yPoints10LM[n] = -1;
                _yPoints10STSLM[n] = 0;
                _yPoints10MNTLM[n] = 0;
                
            }

            for (int n = 0; n < 24; n++)
            {
                _yPointsH[n] = -1;
                _yPointsSTSH[n] = 0;
                _yPointsMNTH[n] = 0;

                _yPointsHL[n] = -1;
                _yPointsSTSHL[n] = 0;
                _yPointsMNTHL[n] = 0;

                _yPointsHM[n] = -1;
                _yPointsSTSHM[n] = 0;
                _yPointsMNTHM[n] = 0;

                _yPointsHLM[n] = -1;
                _yPointsSTSHLM[n] = 0;
                _yPointsMNTHLM[n] = 0;
            }
        }
#endregion



        public EnzanGraph()
        {
            // 201 rows and 577 columns keep the border lines at y=200 and x=576 inside the bitmap.
            _bmp = new Bitmap(577, 201);
            _rect = new Rectangle(0, 0, 577, 201);
            _g = Graphics.FromImage(_bmp);

            // Every array is allocated once at its final size. The painters and ClearYPoints loop
            // over fixed counts of 1440, 144 and 24, so these lengths must match those counts.
            _xPoints01 = new int[1440];
            _xPoints10 = new int[144];
            _xPoints60 = new int[24];
            
            _yPoints01 = new int[1440];
            _yPoints01STS = new short[1440];
            _yPoints01MNT = new short[1440];

            _yPoints01L = new int[1440];
            _yPoints01STSL = new short[1440];
            _yPoints01MNTL = new short[1440];

            _yPoints01M = new int[1440];
            _yPoints01STSM = new short[1440];
            _yPoints01MNTM = new short[1440];

            _yPoints01LM = new int[1440];
            _yPoints01STSLM = new short[1440];
            _yPoints01MNTLM = new short[1440];
            
            _yPoints10 = new int[144];
            _yPoints10STS = new short[144];
            _yPoints10MNT = new short[144];

            _yPoints10L = new int[144];
            _yPoints10STSL = new short[144];
            _yPoints10MNTL = new short[144];

            _yPoints10M = new int[144];
            _yPoints10STSM = new short[144];
            _yPoints10MNTM = new short[144];

            _yPoints10LM = new int[144];
            _yPoints10STSLM = new short[144];
            _yPoints10MNTLM = new short[144];

            _yPointsH = new int[24];
            _yPointsSTSH = new short[24];
            _yPointsMNTH = new short[24];

            _yPointsHL = new int[24];
            _yPointsSTSHL = new short[24];
            _yPointsMNTHL = new short[24];

            _yPointsHM = new int[24];
            _yPointsSTSHM = new short[24];
            _yPointsMNTHM = new short[24];

            _yPointsHLM = new int[24];
            _yPointsSTSHLM = new short[24];
            _yPointsMNTHLM = new short[24];

            // Fills only the x tables; the y arrays keep their zeroed allocation until
            // ClearYPoints.
            clearXPoints();
        }
    }
}
