/*
 * Lists thirteen block offsets that start at 2 and are spaced four apart.
 */
namespace Online_RenveLin.SubClass
{
    public enum EnumDataOffset
    {
        /// <summary>
        /// Block n equals 2 + 4*(n-1), so Block13 is 2 + 48 = 50.
        /// </summary>
        Block01 = 2,
        Block02 = 6,
        Block03 = 10,
        Block04 = 14,
        Block05 = 18,
        Block06 = 22,
        Block07 = 26,
        Block08 = 30,
        Block09 = 34,
        Block10 = 38,
        Block11 = 42,
        Block12 = 46,
        Block13 = 50,
    }
}
