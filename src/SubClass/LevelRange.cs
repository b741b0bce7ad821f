/*
 * Graph level ranges, where each PH range spans 100 in tenfold units (20 to 120 is pH 2.0 to 12.0)
 * and DK ranges use actual values. Each SCALE array holds 11 axis labels from bottom to top, one
 * per tenth of the span.
 */
namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// グラフのレベルレンジ（pHは10倍値、濁度は実値）と縦軸の目盛り（添字0が下端）
    /// </summary>
    public static class LevelRange
    {
        #region pH
        public const int PH00_MIN = 0;
        public const int PH00_MAX = 100;
        public static readonly string[] PH00_SCALE = { "0.0", "1.0", "2.0", "3.0", "4.0", "5.0", "6.0", "7.0", "8.0", "9.0", "10.0" };

        public const int PH01_MIN = 20;
        public const int PH01_MAX = 120;
        public static readonly string[] PH01_SCALE = { "2.0", "3.0", "4.0", "5.0", "6.0", "7.0", "8.0", "9.0", "10.0", "11.0", "12.0" };

        public const int PH02_MIN = 40;
        public const int PH02_MAX = 140;
        public static readonly string[] PH02_SCALE = { "4.0", "5.0", "6.0", "7.0", "8.0", "9.0", "10.0", "11.0", "12.0", "13.0", "14.0" };
        #endregion

        #region 濁度
        /// <summary>
        /// DK00 and DK01 share the minimum 0 and differ only in maximum and label step, 10 or 50.
        /// </summary>
        public const int DK00_MIN = 0;
        public const int DK00_MAX = 100;
        public static readonly string[] DK00_SCALE = { "0", "10", "20", "30", "40", "50", "60", "70", "80", "90", "100" };

        public const int DK01_MIN = 0;
        public const int DK01_MAX = 500;
        public static readonly string[] DK01_SCALE = { "0", "50", "100", "150", "200", "250", "300", "350", "400", "450", "500" };
        #endregion
    }
}
