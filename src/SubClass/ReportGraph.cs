/*
 * Holds a 721×259 bitmap for a daily report graph and maps slot indexes to times of day.
 */
using System;
using System.Drawing;

namespace Online_RenveLin.Utils
{
    /// <summary>
    /// 日報のグラフ画像（1日分を横720ピクセル、縦軸は0～251、下にメンテナンス帯）
    /// </summary>
    public class ReportGraph
    {
        /// <summary>
        /// グラフ画像
        /// </summary>
        public Bitmap GraphBitmap { get; } = new Bitmap(721, 259);

        /// <summary>
        /// 1分枠の時刻（時・分のみ使う）
        /// </summary>
        public DateTime GetBaseTime01(int index)
        {
            // index counts minutes from today's midnight, so index 90 gives 01:30.
            return DateTime.Today.AddMinutes(index);
        }

        /// <summary>
        /// 10分枠の時刻（時・分のみ使う）
        /// </summary>
        public DateTime GetBaseTime10(int index)
        {
            // Each index is ten minutes, so index 6 gives 01:00.
            return DateTime.Today.AddMinutes(index * 10);
        }
    }
}
