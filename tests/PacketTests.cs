/*
 * Checks the packet classes without a form: HeaderFormat decoding a received buffer, RenveLin
 * checking a block of readings for alarms and saving it through the data set, and AlarmObject
 * loading and saving the site's alarm limits. Packets come from the Packet helper, and Received
 * copies them into a fresh HeaderFormat buffer. The block and alarm tests run inside a TempSite,
 * whose SerialPath and SitePath folders hold the files written.
 */
using System;
using System.IO;
using Instrument;
using Online_RenveLin.DataSet;
using Online_RenveLin.SubClass;
using Xunit;

namespace Online_RenveLin.Tests
{
    /// <summary>
    /// 計測器パケットの規則（HeaderFormat, RenveLinFormat）とデータセットへの保存
    /// </summary>
    public class PacketTests
    {
        /// <summary>
        /// Copies the packet to the start of the buffer; Array.Copy throws if the packet is longer
        /// than Buffer.
        /// </summary>
        private static HeaderFormat Received(byte[] packet)
        {
            HeaderFormat hf = new HeaderFormat(EnumPacketDataType.Type01);
            Array.Copy(packet, hf.Buffer, packet.Length);
            return hf;
        }

        [Fact]
        public void HeaderFormat_DecodesTypeLengthChecksumDateAndSerial()
        {
            DateTime t = new DateTime(2026, 12, 31, 23, 59, 58, 700);
            HeaderFormat hf = Received(Packet.Header(12345, 8.6m, 5.8m, 25, 0, t));

            // For this header packet the type check accepts 34 and rejects 33.
            Assert.True(hf.IsValidPacketDataType(34));
            Assert.False(hf.IsValidPacketDataType(33));
            Assert.True(hf.IsHeader());
            Assert.False(hf.IsData());
            Assert.True(hf.CheckSum());
            // Milliseconds survive decoding: 23:59:58.700 comes back unchanged.
            Assert.Equal(t, hf.GetDateTime());
            Assert.Equal("12345", hf.GetSerial());
            HeaderFormat data = Received(Packet.Data(42, 7.0m, 10, 0, 0, 0, t));
            // Serials are zero-padded to five digits, so 42 reads as 00042.
            Assert.Equal("00042", data.GetSerial());
            Assert.True(data.IsData());
            // Setting the second byte to 0xE1 turns the data packet into one that IsError accepts.
            data.Buffer[1] = 0xE1;
            Assert.True(data.IsError());

            // Flipping one bit of Buffer[5] must break the checksum, and changing Buffer[0] must
            // make the type check fail.
            hf.Buffer[5] ^= 0x10;
            Assert.False(hf.CheckSum());
            hf.Buffer[0] = 0x02;
            Assert.False(hf.IsValidPacketDataType(34));
        }

        [Fact]
        public void RenveLin_BlockOfReadingsIsAlarmCheckedAndSavedThroughDataSet()
        {
            using (TempSite site = new TempSite())
            {
                AlarmItem ph = new AlarmItem { Flag = true };
                AlarmItem dk = new AlarmItem { Flag = true };
                RenveLin block = new RenveLin(true, dk, ph);
                DateTime start = new DateTime(2026, 12, 1, 10, 0, 0);
                // Header values 8.6, 5.8 and 30 reappear as the saved pH and turbidity limits, and
                // the 1 comes back as DKTYPE.
                byte[] header = Packet.Header(12345, 8.6m, 5.8m, 30, 1, start);
                InfoFromHeader info = block.InitializeTable(start, "H1", "12345", header);
                // pH limits are written as 86 and 58, the same numbers the header's 8.6 and 5.8
                // become in the saved alarm settings.
                ph.Max = 86; ph.Min = 58; dk.Max = 30;

                // The time argument, not the packet's own time, becomes SokuteiTime, so this row
                // reads back as start + 1 s. The status byte 0x1F is stored as PHSTS 0x10.
                RENVELINDataSet.TDPHRow ok = block.AddData(start.AddSeconds(1), "H1", Packet.Data(12345, 7.2m, 12, 0x1F, 0, 0x01, start));
                // A null HeaderID stays null through the XML round trip.
                RENVELINDataSet.TDPHRow high = block.AddData(start.AddSeconds(2), null, Packet.Data(12345, 90.0m, 31, 0, 0, 0, start));

                Assert.Equal(7.2m, ok.PH);
                Assert.Equal(0x10, ok.PHSTS);
                Assert.Equal(1, ok.MNSTS);
                // pH 7.2 and turbidity 12 raise no alarm; pH 90.0 and turbidity 31 raise both.
                Assert.False(block.AlarmCheck(ok).PH);
                Assert.False(block.AlarmCheck(ok).DK);
                Assert.True(block.AlarmCheck(high).PH);
                Assert.True(block.AlarmCheck(high).DK);
                // With false as the first constructor argument, no pH alarm is raised even for
                // 90.0.
                Assert.False(new RenveLin(false, dk, ph).AlarmCheck(high).PH);

                string path = Path.Combine(site.SerialPath, "block.xml");
                // The saved file holds one THEADER row and both TDPH rows in the order they were
                // added.
                block.SaveToXML(path);
                RENVELINDataSet back = new RENVELINDataSet();
                back.ReadXml(path);
                Assert.Equal(1, back.THEADER.Count);
                Assert.Equal(8.6m, back.THEADER[0].PHWH);
                Assert.Equal((byte)1, back.THEADER[0].DKTYPE);
                Assert.Equal(2, back.TDPH.Count);
                Assert.Equal(start.AddSeconds(1), back.TDPH[0].SokuteiTime);
                Assert.Equal(90.0m, back.TDPH[1].PH);
                Assert.Equal("H1", back.TDPH[0].HeaderID);
                Assert.Null(back.TDPH[1].HeaderID);

                // ヘッダの規制値は現場の警報設定ファイルに保存される
                AlarmObject saved = new AlarmObject();
                Assert.Equal(86, saved.PH.Max);
                Assert.Equal(58, saved.PH.Min);
                Assert.Equal(30, saved.DK.Max);
                // InfoFromHeader's PHMax carries the same value as the saved settings, 86.
                Assert.Equal(info.PHMax, saved.PH.Max);
            }
        }

        [Fact]
        public void AlarmObject_WritesDefaultsThenSavesAndReloadsLimits()
        {
            using (TempSite site = new TempSite())
            {
                // A settings file holding plain text makes the constructor fall back to the
                // defaults and removes the file.
                File.WriteAllText(Path.Combine(site.SitePath, "AlarmSetting.xml"), "old");
                AlarmObject first = new AlarmObject();
                Assert.Equal(58, first.PH.Min);
                Assert.Equal(86, first.PH.Max);
                Assert.Equal("赤", first.DK.Iro);
                Assert.False(File.Exists(Path.Combine(site.SitePath, "AlarmSetting.xml")));

                first.PH.Flag = true;
                first.PH.Max = 90;
                first.DK.Iro = "黄";
                // After reload only the changed fields differ; PH.Min keeps its default of 58.
                first.SaveToFile();

                AlarmObject second = new AlarmObject();
                Assert.True(second.PH.Flag);
                Assert.Equal(90, second.PH.Max);
                Assert.Equal(58, second.PH.Min);
                Assert.Equal("黄", second.DK.Iro);
            }
        }
    }
}
