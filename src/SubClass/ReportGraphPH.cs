using System;
using System.Drawing;

namespace Online_RenveLin.Utils
{
    // SKELETON (to be written)
    public class ReportGraphPH
    {
        public Bitmap GraphBitmap { get; set; }
        public DateTime GetBaseTime01(int index) { return DateTime.MinValue; }
        public DateTime GetBaseTime10(int index) { return DateTime.MinValue; }
    }
}
