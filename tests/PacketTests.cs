using System;
using System.IO;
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
        /// <summary>Type01の34バイトパケット（日時、シリアル、チェックサム入り）を組み立てる</summary>
        private static byte[] Packet(byte command, DateTime t, int serial, Action<byte[]> fill = null)
        {
            byte[] buf = new byte[34];
            buf[0] = 0x01;
            buf[1] = command;
            if (fill != null) fill(buf);
            int date = t.Day | (t.Month << 5) | ((t.Year - 2000) << 9);
            uint time = (uint)((t.Millisecond / 100) << 11 | t.Second << 15 | t.Minute << 21 | t.Hour << 27);
            buf[22] = (byte)date; buf[23] = (byte)(date >> 8);
            for (int i = 0; i < 4; i++) buf[24 + i] = (byte)(time >> (8 * i));
            buf[28] = (byte)serial; buf[29] = (byte)(serial >> 8);
            byte sum = 0;
            for (int i = 0; i < 31; i++) sum ^= buf[i];
            buf[31] = sum;
            return buf;
        }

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
            HeaderFormat hf = Received(Packet(0x01, t, 12345));

            Assert.True(hf.IsValidPacketDataType(34));
            Assert.False(hf.IsValidPacketDataType(33));
            Assert.True(hf.IsHeader());
            Assert.False(hf.IsData());
            Assert.True(hf.CheckSum());
            Assert.Equal(t, hf.GetDateTime());
            Assert.Equal("12345", hf.GetSerial());
            Assert.Equal("00042", Received(Packet(0x21, t, 42)).GetSerial());
            Assert.True(Received(Packet(0x21, t, 42)).IsData());
            Assert.True(Received(Packet(0xE1, t, 42)).IsError());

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
                byte[] header = Packet(0x01, start, 12345, b =>
                {
                    b[4] = 86; b[8] = 58; b[11] = 1; b[12] = 30;
                });
                InfoFromHeader info = block.InitializeTable(start, "H1", "12345", header);
                ph.Max = 86; ph.Min = 58; dk.Max = 30;

                RENVELINDataSet.TDPHRow ok = block.AddData(start.AddSeconds(1), "H1", Packet(0x21, start, 12345, b =>
                {
                    b[3] = 0x1F; b[4] = 72; b[12] = 12; b[15] = 0x01;
                }));
                RENVELINDataSet.TDPHRow high = block.AddData(start.AddSeconds(2), null, Packet(0x21, start, 12345, b =>
                {
                    b[4] = 0x84; b[5] = 0x03; b[12] = 31;
                }));

                Assert.Equal(7.2m, ok.PH);
                Assert.Equal(0x10, ok.PHSTS);
                Assert.Equal(1, ok.MNSTS);
                Assert.False(block.AlarmCheck(ok).PH);
                Assert.False(block.AlarmCheck(ok).DK);
                Assert.True(block.AlarmCheck(high).PH);
                Assert.True(block.AlarmCheck(high).DK);
                Assert.False(new RenveLin(false, dk, ph).AlarmCheck(high).PH);

                string path = Path.Combine(site.SerialPath, "block.xml");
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
                Assert.Equal(info.PHMax, saved.PH.Max);
            }
        }

        [Fact]
        public void AlarmObject_WritesDefaultsThenSavesAndReloadsLimits()
        {
            using (TempSite site = new TempSite())
            {
                File.WriteAllText(Path.Combine(site.SitePath, "AlarmSetting.xml"), "old");
                AlarmObject first = new AlarmObject();
                Assert.Equal(58, first.PH.Min);
                Assert.Equal(86, first.PH.Max);
                Assert.Equal("赤", first.DK.Iro);
                Assert.False(File.Exists(Path.Combine(site.SitePath, "AlarmSetting.xml")));

                first.PH.Flag = true;
                first.PH.Max = 90;
                first.DK.Iro = "黄";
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
