/*
 * Highest and lowest values of one graph pixel column, with its time range.
 */
using System;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// グラフ1ピクセル列分の最大値・最小値とその時間範囲
    /// </summary>
    public struct YPoints
    {
        public int Max;
        public int Min;
        public DateTime StTime;
        public DateTime EdTime;
    }
}
