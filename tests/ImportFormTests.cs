/*
 * Runs the card import screen end to end against a temporary site whose period is Day1 to Day2.
 * MakeSite must run first: it saves the site list and creates the card folder. WriteEld then fills
 * that folder with .eld packet files, and Import drives the form in one of its two modes. ReadDay
 * and Seconds then check which readings ended up in the per-day XML blocks under the instrument
 * folder. Later tests import twice, changing the card's files between runs, to compare the
 * fill-missing mode with the replace mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Instrument;
using Online_RenveLin.DataSet;
using Online_RenveLin.SubClass;
using Xunit;
using static Online_RenveLin.Tests.Ui;

namespace Online_RenveLin.Tests
{
    public class ImportFormTests
    {
        /// <summary>
        /// Serial number written into every header and reading packet; a packet built with Serial +
        /// 1 must not be imported.
        /// </summary>
        private const int Serial = 12345;
        /// <summary>
        /// Site period bounds: readings on Day1 and Day2 are imported, while a file for the day
        /// after Day2 leaves no day folder.
        /// </summary>
        private static readonly DateTime Day1 = new DateTime(2026, 12, 1);
        private static readonly DateTime Day2 = new DateTime(2026, 12, 2);

        /// <summary>
        /// 期間2026/12/01～12/02の現場を現場一覧に保存し、カードのフォルダを作る
        /// </summary>
        private static TempSite MakeSite(out string card)
        {
            TempSite site = new TempSite();
            GenbaDataSet ds = new GenbaDataSet();
            // Name, location and serial come from ConfigClass instead of literals, so the saved
            // row matches the current settings.
            GenbaDataSet.TGENBARow row = ds.TGENBA.NewTGENBARow();
            row.GenbaName = ConfigClass.GenbaName;
            row.LocationName = ConfigClass.LocationName;
            row.SerialNum = ConfigClass.SerialNum;
            // Dates are stored as text in the yyyy年MM月dd日 form, e.g. Day1 becomes 2026年12月01日.
            row.StartDate = Day1.ToString("yyyy年MM月dd日");
            row.EndDate = Day2.ToString("yyyy年MM月dd日");
            ds.TGENBA.Rows.Add(row);
            // The list goes to GenbaList.xml in the site's save folder, and the card folder is
            // created inside that same folder to serve as the import source.
            ds.WriteXml(Path.Combine(site.SaveFolder, "GenbaList.xml"));
            card = Path.Combine(site.SaveFolder, "card");
            Directory.CreateDirectory(card);
            return site;
        }

        /// <summary>
        /// ヘッダ（最初の時刻の1秒前）の後に各時刻のデータ（pH・濁度は一定）を並べた.eldファイルを書く
        /// </summary>
        private static void WriteEld(string path, IEnumerable<DateTime> times, decimal ph, int dk, params byte[][] extra)
        {
            // The header is stamped one second before the first reading. That time, as
            // yyyyMMddHHmmss, is the HeaderID each reading of the file gets. times.First() throws
            // on an empty sequence, so at least one time is required.
            List<byte> bytes = new List<byte>(Packet.Header(Serial, 8.6m, 5.8m, 25, 0, times.First().AddSeconds(-1)));
            foreach (DateTime t in times)
            {
                // All readings of one file share pH, turbidity and status bytes; only the time
                // differs.
                bytes.AddRange(Packet.Data(Serial, ph, dk, 0x10, 0, 1, t));
            }
            // Extra packets go after all readings, e.g. one with another serial or a spoiled byte,
            // so the import must skip them mid-file.
            foreach (byte[] p in extra) bytes.AddRange(p);
            File.WriteAllBytes(path, bytes.ToArray());
        }

        /// <summary>
        /// 画面を開いてフォルダを指定し、取り込み方法を選んで開始ボタンを押す
        /// </summary>
        private static List<string> Import(string card, bool fillMissing)
        {
            // The ModalCloser is created before any click, so the texts of message boxes shown
            // during the import end up in its Messages list.
            using (ImportForm frm = new ImportForm(EnumPacketDataType.Type01))
            using (ModalCloser closer = new ModalCloser())
            {
                frm.Show();
                // Steps follow the user's order: the Shown handler, then the folder path, then the
                // mode, then the start button. fillMissing selects radioButton_ImportType1, which
                // adds only the missing readings; false selects radioButton_ImportType2, which
                // replaces the days the card has files for.
                Click(frm, "InportForm_Shown");
                frm.Controls["textBox_FolderPath"].Text = card;
                ((RadioButton)frm.Controls[fillMissing ? "radioButton_ImportType1" : "radioButton_ImportType2"]).Checked = true;
                Click(frm, "btnInportStart_Click");
                return closer.Messages;
            }
        }

        /// <summary>
        /// 日付フォルダの各ブロックファイルをRENVELINDataSetで読み、ファイル名ごとの測定値を返す
        /// </summary>
        private static Dictionary<string, RENVELINDataSet.TDPHRow[]> ReadDay(TempSite site, DateTime day)
        {
            // Keyed by block file name, whose first 12 characters give the block start as
            // yyyyMMddHHmm. For example, readings from 11:59:55 to 11:59:59 are stored in the
            // block named 202612011150.
            Dictionary<string, RENVELINDataSet.TDPHRow[]> blocks = new Dictionary<string, RENVELINDataSet.TDPHRow[]>();
            // Directory.GetFiles throws DirectoryNotFoundException if the day folder was never
            // created, so this is only called for days expected to hold data.
            foreach (string f in Directory.GetFiles(Path.Combine(site.SerialPath, day.ToString("yyyyMMdd")), "*.xml"))
            {
                RENVELINDataSet ds = new RENVELINDataSet();
                ds.ReadXml(f);
                // Rows are sorted by SokuteiTime so assertions can compare whole sequences
                // whatever order the XML holds.
                blocks.Add(Path.GetFileName(f), ds.TDPH.Rows.Cast<RENVELINDataSet.TDPHRow>().OrderBy(r => r.SokuteiTime).ToArray());
            }
            return blocks;
        }

        /// <summary>
        /// Every second from from to to, both ends included: Seconds(t, t.AddSeconds(9)) yields 10
        /// times. A to earlier than from gives a negative count, and Enumerable.Range throws.
        /// </summary>
        private static DateTime[] Seconds(DateTime from, DateTime to)
        {
            return Enumerable.Range(0, (int)(to - from).TotalSeconds + 1).Select(s => from.AddSeconds(s)).ToArray();
        }

        [Fact]
        public void Import_EmptyInstrumentFolderGetsDayBlocksOfTheFile()
        {
            string card;
            using (TempSite site = MakeSite(out card))
            {
                // 11:59:55 makes the ten readings straddle noon, so they split between the 11:50
                // and 12:00 blocks.
                DateTime from = Day1.AddHours(11).AddMinutes(59).AddSeconds(55);
                // A reading from another instrument, one minute in; no row may appear at that
                // time.
                byte[] otherSerial = Packet.Data(Serial + 1, 9.0m, 99, 0, 0, 0, from.AddMinutes(1));
                byte[] badSum = Packet.Data(Serial, 9.0m, 99, 0, 0, 0, from.AddMinutes(2));
                // Flipping one byte spoils this packet, and its time, two minutes in, must be
                // absent from the rows.
                badSum[31] ^= 0xFF;
                // 同じ日の2ファイル目は12:00のブロックを1ファイル目と分け合う
                DateTime second = from.AddMinutes(5).AddSeconds(5);
                // The 261203A readings lie a day after the site's EndDate.
                WriteEld(Path.Combine(card, "261201A.eld"), Seconds(from, from.AddSeconds(9)), 7.2m, 30, otherSerial, badSum);
                WriteEld(Path.Combine(card, "261201B.eld"), Seconds(second, second.AddSeconds(2)), 7.2m, 30);
                WriteEld(Path.Combine(card, "261202A.eld"), Seconds(Day2.AddHours(1), Day2.AddHours(1).AddSeconds(2)), 6.5m, 12);
                WriteEld(Path.Combine(card, "261203A.eld"), Seconds(Day2.AddDays(1), Day2.AddDays(1).AddSeconds(2)), 6.5m, 12);

                // On success the completion notice is the only message, so any warning also fails
                // this assertion.
                Assert.Equal(new[] { "インポートが完了しました。" }, Import(card, true));

                Dictionary<string, RENVELINDataSet.TDPHRow[]> day1 = ReadDay(site, Day1);
                // 11:59:55–59 fall in the 11:50 block. 12:00:00–04 and the second file's
                // 12:05:00–02 fall in the 12:00 block, since blocks start every ten minutes.
                Assert.Equal(new[] { "202612011150", "202612011200" }, day1.Keys.Select(k => k.Substring(0, 12)).OrderBy(k => k));
                RENVELINDataSet.TDPHRow[] rows = day1.Values.SelectMany(r => r).OrderBy(r => r.SokuteiTime).ToArray();
                // 13 rows in all: ten from the first file and three from the second, with neither
                // extra packet among them.
                Assert.Equal(Seconds(from, from.AddSeconds(9)).Concat(Seconds(second, second.AddSeconds(2))), rows.Select(r => r.SokuteiTime));
                Assert.All(rows, r =>
                {
                    Assert.Equal(7.2m, r.PH);
                    Assert.Equal(30, r.DK);
                    Assert.Equal(0x10, r.PHSTS);
                    Assert.Equal(1, r.MNSTS);
                    // HeaderID ties each row to its own file: rows before second carry
                    // 20261201115954, later ones 20261201120459.
                    Assert.Equal((r.SokuteiTime < second ? from : second).AddSeconds(-1).ToString("yyyyMMddHHmmss"), r.HeaderID);
                });
                // Day 2 gets a single block of three readings, and the day after Day2 gets no
                // folder.
                Assert.Equal(3, ReadDay(site, Day2).Values.Single().Length);
                Assert.False(Directory.Exists(Path.Combine(site.SerialPath, "20261203")));
            }
        }

        [Fact]
        public void Import_TwoFilesSharingABlock_KeepEveryReading()
        {
            string card;
            using (TempSite site = MakeSite(out card))
            {
                // 1ファイル目は10:00と10:15、2ファイル目は10:05（10:00のブロックを分け合う）
                DateTime ten = Day1.AddHours(10);
                // 10:00 and 10:15 land in different blocks, 10:00 and 10:10.
                WriteEld(Path.Combine(card, "261201A.eld"), new[] { ten, ten.AddMinutes(15) }, 7.0m, 10);
                WriteEld(Path.Combine(card, "261201B.eld"), new[] { ten.AddMinutes(5) }, 7.0m, 10);

                Assert.Equal(new[] { "インポートが完了しました。" }, Import(card, true));

                // All three times survive, so writing the second file into the shared 10:00 block
                // adds to it rather than overwriting the first file's reading.
                Assert.Equal(new[] { ten, ten.AddMinutes(5), ten.AddMinutes(15) },
                    ReadDay(site, Day1).Values.SelectMany(r => r).Select(r => r.SokuteiTime).OrderBy(t => t));
            }
        }

        [Fact]
        public void Import_EmptyDayFolder_GetsTheFileReadings()
        {
            string card;
            using (TempSite site = MakeSite(out card))
            {
                // An existing but empty day folder must not stop the readings from being written.
                Directory.CreateDirectory(Path.Combine(site.SerialPath, "20261201"));
                DateTime from = Day1.AddHours(9);
                WriteEld(Path.Combine(card, "261201A.eld"), Seconds(from, from.AddSeconds(2)), 7.0m, 10);

                Assert.Equal(new[] { "インポートが完了しました。" }, Import(card, true));

                Assert.Equal(Seconds(from, from.AddSeconds(2)), ReadDay(site, Day1).Values.SelectMany(r => r).Select(r => r.SokuteiTime).OrderBy(t => t));
            }
        }

        [Fact]
        public void Import_FillMissingAddsOnlyMissingSeconds()
        {
            string card;
            using (TempSite site = MakeSite(out card))
            {
                // 11:59:55～59と12:10:00～04だけを取り込み、受信時のエラーログも置く
                DateTime from = Day1.AddHours(11).AddMinutes(59).AddSeconds(55);
                DateTime to = from.AddMinutes(10).AddSeconds(9);
                string first = Path.Combine(card, "261201A.eld");
                // to is 12:10:04, so to.AddSeconds(-4) is 12:10:00. After this first import
                // nothing between 12:00:00 and 12:09:59 is stored.
                WriteEld(first, Seconds(from, from.AddSeconds(4)).Concat(Seconds(to.AddSeconds(-4), to)), 7.0m, 10);
                // First run fills the 11:50 and 12:10 blocks with pH 7.0.
                Import(card, true);
                File.WriteAllText(Path.Combine(site.SerialPath, "20261201", "ErrLog.txt"), "2026/12/01 12:00:00　エラー解除");
                // With the first file removed, the second run sees only 261201B, which covers
                // every second from from to to at pH 8.0.
                File.Delete(first);
                WriteEld(Path.Combine(card, "261201B.eld"), Seconds(from, to), 8.0m, 20);

                Assert.Equal(new[] { "インポートが完了しました。" }, Import(card, true));

                Dictionary<string, RENVELINDataSet.TDPHRow[]> day1 = ReadDay(site, Day1);
                Assert.Equal(new[] { "202612011150", "202612011200", "202612011210" }, day1.Keys.Select(k => k.Substring(0, 12)).OrderBy(k => k));
                RENVELINDataSet.TDPHRow[] kept = day1.Where(b => !b.Key.StartsWith("202612011200")).SelectMany(b => b.Value).ToArray();
                // The 11:50 and 12:10 blocks keep their five pH 7.0 readings each, even though the
                // second file also covers those seconds.
                Assert.Equal(10, kept.Length);
                Assert.All(kept, r => Assert.Equal(7.0m, r.PH));
                RENVELINDataSet.TDPHRow[] added = day1.Single(b => b.Key.StartsWith("202612011200")).Value;
                // The 12:00 block gets exactly the 600 missing seconds, 12:00:00 through 12:09:59,
                // each at pH 8.0.
                Assert.Equal(Seconds(from.AddSeconds(5), to.AddSeconds(-5)), added.Select(r => r.SokuteiTime));
                Assert.All(added, r => Assert.Equal(8.0m, r.PH));
                // Fill-missing mode leaves the day folder's ErrLog.txt in place.
                Assert.True(File.Exists(Path.Combine(site.SerialPath, "20261201", "ErrLog.txt")));
            }
        }

        [Fact]
        public void Import_ReimportReplacesDaysWithFilesAndKeepsOthers()
        {
            string card;
            using (TempSite site = MakeSite(out card))
            {
                DateTime from = Day1.AddHours(9);
                WriteEld(Path.Combine(card, "261201A.eld"), Seconds(from, from.AddSeconds(4)), 7.0m, 10);
                WriteEld(Path.Combine(card, "261202A.eld"), Seconds(Day2.AddHours(9), Day2.AddHours(9).AddSeconds(4)), 7.0m, 10);
                // First run stores five readings on each of the two days.
                Import(card, true);
                File.WriteAllText(Path.Combine(site.SerialPath, "20261201", "ErrLog.txt"), "2026/12/01 09:00:00　エラー解除");
                File.Delete(Path.Combine(card, "261201A.eld"));
                File.Delete(Path.Combine(card, "261202A.eld"));
                // Only day 1 has a file for the second run, and it covers just 09:00:02–03.
                WriteEld(Path.Combine(card, "261201B.eld"), Seconds(from.AddSeconds(2), from.AddSeconds(3)), 8.0m, 20);

                // false selects the replace mode.
                Assert.Equal(new[] { "インポートが完了しました。" }, Import(card, false));

                RENVELINDataSet.TDPHRow[] day1 = ReadDay(site, Day1).Values.Single();
                // Day 1 now holds only the two new pH 8.0 readings; the earlier five are gone.
                Assert.Equal(Seconds(from.AddSeconds(2), from.AddSeconds(3)), day1.Select(r => r.SokuteiTime));
                Assert.All(day1, r => Assert.Equal(8.0m, r.PH));
                // Replace mode also removes the day folder's ErrLog.txt.
                Assert.False(File.Exists(Path.Combine(site.SerialPath, "20261201", "ErrLog.txt")));
                // Day 2 has no file on the card, so it keeps its five readings.
                Assert.Equal(5, ReadDay(site, Day2).Values.Single().Length);
                Assert.Equal(new[] { "20261201", "20261202" }, Directory.GetDirectories(site.SerialPath).Select(Path.GetFileName).OrderBy(d => d));
            }
        }

        [Fact]
        public void Import_WithoutFolderWarnsAndWritesNothing()
        {
            string card;
            using (TempSite site = MakeSite(out card))
            using (ImportForm frm = new ImportForm(EnumPacketDataType.Type01))
            using (ModalCloser closer = new ModalCloser())
            {
                frm.Show();
                Click(frm, "InportForm_Shown");
                // Starting with the folder box left empty raises the first warning.
                Click(frm, "btnInportStart_Click");
                // A path that was never created under the card folder raises the second warning.
                frm.Controls["textBox_FolderPath"].Text = Path.Combine(card, "none");
                Click(frm, "btnInportStart_Click");
                Assert.Equal(new[] { "取り込みを行うフォルダを指定してください。", "指定されたフォルダが見つかりません。" }, closer.Messages);
                // Neither failed start writes anything under the instrument folder.
                Assert.Empty(Directory.GetFileSystemEntries(site.SerialPath));
            }
        }

    }
}
