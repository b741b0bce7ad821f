/*
 * Checks EnzanClass's per-minute, ten-minute, hourly and daily statistics by writing hand-built
 * blocks into a temporary day folder and loading it. LoadSample builds one fixed day whose
 * readings hit edge cases: out-of-order times, a block saved twice, a turbidity of -1, a reading
 * from the next day and a non-data file. The first test checks the unfiltered ALL tables, the
 * second the series that leave out out-of-limit or maintenance readings. The third checks that
 * loading an absent folder clears the earlier results.
 */
using System;
using System.IO;
using System.Linq;
using Online_RenveLin.DataSet;
using Online_RenveLin.SubClass;
using Xunit;

namespace Online_RenveLin.Tests
{
    public class EnzanClassTests
    {
        static readonly DateTime Day = new DateTime(2026, 12, 1);

        /// <summary>ClientHandler.DataSave / ImportForm と同じくスキーマなしで1ブロックを書く</summary>
        static void WriteBlock(string dayFolder, DateTime block, int saveNo, params object[][] readings)
        {
            RENVELINDataSet ds = new RENVELINDataSet();
            ds.THEADER.AddTHEADERRow(block, "H1", "12345", 1, 2, 3, 0, 8.6M, 6.0M, 50);
            foreach (object[] r in readings)
            {
                // r[3] and r[4] carry the pH status and the maintenance status built by R.
                ds.TDPH.AddTDPHRow((DateTime)r[0], 1, 2, 3, (byte)r[3], 0, (byte)r[4], (decimal)r[1], (short)r[2], 0, "H1");
            }
            Directory.CreateDirectory(dayFolder);
            // saveNo shifts only the end time in the name, so the same block written twice lands
            // in two separate files.
            ds.WriteXml(Path.Combine(dayFolder, block.ToString("yyyyMMddHHmm") + "_" + block.AddMinutes(10 + saveNo).ToString("yyyyMMddHHmmss") + ".xml"));
        }

        static object[] R(int h, int m, int s, decimal ph, short dk, byte mnsts = 0, byte phsts = 0)
        {
            // The array holds phsts before mnsts, the reverse of the parameter order, because
            // WriteBlock reads r[3] as pH status and r[4] as maintenance status.
            return new object[] { Day.AddHours(h).AddMinutes(m).AddSeconds(s), ph, dk, phsts, mnsts };
        }

        /// <summary>
        /// 10:00台（時刻順でない）と10:10台（2回保存）と11:00台（濁度 -1 と翌日の計測値を含む）のブロック、
        /// データでないファイル。pHの上下限 6.0～8.6、濁度の上限 50。
        /// </summary>
        static EnzanClass LoadSample(TempSite site, out string dayFolder)
        {
            dayFolder = Path.Combine(site.SerialPath, Day.ToString("yyyyMMdd"));
            WriteBlock(dayFolder, Day.AddHours(10), 0,
                R(10, 0, 0, 7.0M, 10, 0, 0x10), R(10, 5, 0, 9.0M, 30), R(10, 0, 30, 7.4M, 20));
            // The 10:12 reading is under maintenance (mnsts=1).
            object[][] b = { R(10, 10, 0, 6.6M, 80), R(10, 12, 0, 7.2M, 40, 1) };
            WriteBlock(dayFolder, Day.AddHours(10).AddMinutes(10), 0, b);
            WriteBlock(dayFolder, Day.AddHours(10).AddMinutes(10), 1, b);
            // The third reading is built inline because its time is five seconds into the next
            // day.
            WriteBlock(dayFolder, Day.AddHours(11), 0, R(11, 0, 0, 8.0M, 5), R(11, 0, 30, 8.0M, -1), new object[] { Day.AddDays(1).AddSeconds(5), 3.0M, (short)400, (byte)0, (byte)0 });
            File.WriteAllText(Path.Combine(dayFolder, "ErrLog.txt"), "error log, not xml");

            // pH limits are in tenths (6.0 to 8.6); for turbidity the expectations show that 5 is
            // still kept, so only the upper value of 50 acts as a limit.
            AlarmItem ph = new AlarmItem { Min = 60, Max = 86 };
            AlarmItem dk = new AlarmItem { Min = 50, Max = 50 };
            EnzanClass enzan = new EnzanClass(ph, dk);
            enzan.Load(dayFolder, true);
            return enzan;
        }

        static DateTime T(int h, int m, int s = 0)
        {
            return Day.AddHours(h).AddMinutes(m).AddSeconds(s);
        }

        static object[] Col(System.Data.DataTable table, string column)
        {
            return table.Rows.Cast<System.Data.DataRow>().Select(r => r[column]).ToArray();
        }

        static void AssertRow(EnzanDataSet.ALLRow r, DateTime st, decimal avg, decimal min, DateTime minTime, decimal max, DateTime maxTime, int num)
        {
            // All seven fields are compared as one array, so a failure shows every mismatch at
            // once.
            Assert.Equal(new object[] { st, avg, min, minTime, max, maxTime, num },
                new object[] { r.StartTime, r.Avg, r.Min, r.MinTime, r.Max, r.MaxTime, r.DataNum });
        }

        [Fact]
        public void Load_AveragesTheDayPerMinuteTenMinutesHourAndDay()
        {
            using (TempSite site = new TempSite())
            {
                string dayFolder;
                EnzanClass enzan = LoadSample(site, out dayFolder);

                // 1分：データのある分だけ、昇順
                Assert.Equal(new object[] { T(10, 0), T(10, 5), T(10, 10), T(10, 12), T(11, 0) }, Col(enzan.DsPH_01.ALL, "StartTime"));
                // Minute 10:00 holds 7.0 and the out-of-order 7.4, giving 7.2 from 2 readings, and
                // it takes the 0x10 pH status of its 10:00:00 reading.
                AssertRow(enzan.DsPH_01.ALL[0], T(10, 0), 7.2M, 7.0M, T(10, 0), 7.4M, T(10, 0, 30), 2);
                Assert.Equal(0x10, enzan.DsPH_01.ALL[0].Status);

                // 10分：2回保存されたブロックは1回分だけ数える
                Assert.Equal(3, enzan.DsPH_10.ALL.Count);
                // 10:00 block: (7.0+9.0+7.4)/3 = 7.8; 10:10 block: (6.6+7.2)/2 = 6.9, from two
                // readings rather than four.
                AssertRow(enzan.DsPH_10.ALL[0], T(10, 0), 7.8M, 7.0M, T(10, 0), 9.0M, T(10, 5), 3);
                AssertRow(enzan.DsPH_10.ALL[1], T(10, 10), 6.9M, 6.6M, T(10, 10), 7.2M, T(10, 12), 2);
                // Turbidity at 10:10 is (80+40)/2 = 60, with the minimum at 10:12 and the maximum
                // at 10:10.
                AssertRow(enzan.DsDK_10.ALL[1], T(10, 10), 60M, 40M, T(10, 12), 80M, T(10, 10), 2);

                // 1時間：10:00台の5件（37.2 / 5 = 7.44）
                Assert.Equal(2, enzan.DsPH_60.ALL.Count);
                AssertRow(enzan.DsPH_60.ALL[0], T(10, 0), 7.4M, 6.6M, T(10, 10), 9.0M, T(10, 5), 5);
                // Turbidity at 11:00 counts only the 5, since the -1 and the next-day reading are
                // left out.
                AssertRow(enzan.DsDK_60.ALL[1], T(11, 0), 5M, 5M, T(11, 0), 5M, T(11, 0), 1);

                // 1日：翌日の計測値とデータでないファイルは含まない（53.2 / 7 = 7.6）、濁度 -1 は件数に入れない
                Assert.Equal(1, enzan.DsPH_DD.ALL.Count);
                AssertRow(enzan.DsPH_DD.ALL[0], Day, 7.6M, 6.6M, T(10, 10), 9.0M, T(10, 5), 7);
                // Turbidity for the day is (10+30+20+80+40+5)/6 = 185/6, about 30.8.
                AssertRow(enzan.DsDK_DD.ALL[0], Day, 30.8M, 5M, T(11, 0), 80M, T(10, 10), 6);
            }
        }

        [Fact]
        public void Load_LimitAndMaintenanceSeriesLeaveOutReadingsAndMarkMaintenance()
        {
            using (TempSite site = new TempSite())
            {
                string dayFolder;
                EnzanClass enzan = LoadSample(site, out dayFolder);

                // pH L：上限超えの 9.0 を除く
                Assert.Equal(new object[] { 7.2M, 6.9M, 8.0M }, Col(enzan.DsPH_10.L, "Avg"));
                // 11:00 counts both pH 8.0 readings, even though one of them has turbidity -1.
                Assert.Equal(new object[] { 2, 2, 2 }, Col(enzan.DsPH_10.L, "DataNum"));
                // M：メンテナンス中の 7.2 を除く、LM：両方除く
                Assert.Equal(new object[] { 7.8M, 6.6M, 8.0M }, Col(enzan.DsPH_10.M, "Avg"));
                Assert.Equal(new object[] { 7.2M, 6.6M, 8.0M }, Col(enzan.DsPH_10.LM, "Avg"));
                // LL / LLM：pHと濁度の両方が範囲内の計測値だけ（10:10 は濁度 80 を除き 7.2 のみ、それはメンテナンス中）
                Assert.Equal(new object[] { 7.2M, 7.2M, 8.0M }, Col(enzan.DsPH_10.LL, "Avg"));
                Assert.Equal(new object[] { T(10, 0), T(11, 0) }, Col(enzan.DsPH_10.LLM, "StartTime"));

                // 濁度 L：上限 50 を超える 80 を除く。10:10 の LM は該当なしなので行がない
                Assert.Equal(new object[] { 20M, 40M, 5M }, Col(enzan.DsDK_10.L, "Avg"));
                // 10:10 has no LM row, because the 80 is over the limit and the 40 is under
                // maintenance.
                Assert.Equal(new object[] { T(10, 0), T(11, 0) }, Col(enzan.DsDK_10.LM, "StartTime"));
                // The 10:10 minimum under M is 80, because the 40 reading is under maintenance.
                Assert.Equal(new object[] { 10M, 80M, 5M }, Col(enzan.DsDK_10.M, "Min"));
                Assert.Equal(5M, enzan.DsDK_DD.LM[0].Min);
                // The day's turbidity LM keeps 10, 30, 20 and 5.
                Assert.Equal(4, enzan.DsDK_DD.LM[0].DataNum);

                // COMMON：メンテナンスのあった区間に印
                Assert.Equal(new object[] { (short)0, (short)1, (short)0 }, Col(enzan.DsCM_10.COMMON, "Maintenance"));
                Assert.Equal(new object[] { T(10, 0), T(10, 5), T(10, 10), T(10, 12), T(11, 0) }, Col(enzan.DsCM_01.COMMON, "StartTime"));
                Assert.Equal(new object[] { (short)1, (short)0 }, Col(enzan.DsCM_60.COMMON, "Maintenance"));
                Assert.Equal(1, enzan.DsCM_DD.COMMON[0].Maintenance);
            }
        }

        [Fact]
        public void Load_MissingFolderReplacesTheLastDayWithEmptyTables()
        {
            using (TempSite site = new TempSite())
            {
                string dayFolder;
                EnzanClass enzan = LoadSample(site, out dayFolder);

                // This is a day folder that was never created.
                enzan.Load(Path.Combine(site.SerialPath, "20261202"), true);

                EnzanDataSet[] all = { enzan.DsPH_01, enzan.DsPH_10, enzan.DsPH_60, enzan.DsPH_DD, enzan.DsDK_01, enzan.DsDK_10,
                    enzan.DsDK_60, enzan.DsDK_DD, enzan.DsCM_01, enzan.DsCM_10, enzan.DsCM_60, enzan.DsCM_DD };
                // Every table of all twelve datasets must be empty, so nothing from the earlier
                // load survives.
                Assert.All(all, ds => Assert.All(ds.Tables.Cast<System.Data.DataTable>(), t => Assert.Empty(t.Rows)));
            }
        }
    }
}
