/*
 * Drives the main window's network reception from end to end. Reception shows MainForm, waits for
 * its level range combo to settle and starts listening, while a FieldUnit connects as a measuring
 * unit and sends header, data and error packets built by Packet. Each test pumps the message loop
 * until labels, lamps or the client list show the packet's effect. After stopping, or after an
 * error, the test reads the saved XML block files under the serial folder through Readings. Each
 * test creates TempSite first, so ConfigClass already points to the temporary folders when the
 * form is built.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Instrument;
using Online_RenveLin.DataSet;
using Online_RenveLin.SubClass;
using Xunit;
using static Online_RenveLin.Tests.Ui;

namespace Online_RenveLin.Tests
{
    /// <summary>
    /// MainFormを表示して受信を開始し（ライセンス確認の後から）、破棄時に停止する
    /// </summary>
    public sealed class Reception : IDisposable
    {
        /// <summary>
        /// The window under test; the constructor creates and shows it, and Dispose closes and
        /// disposes it.
        /// </summary>
        public MainForm Form { get; private set; }

        /// <summary>
        /// beep.wavはexeの隣にあるが、テストではexeがxunitなので同じファイルを指定のサウンドとして使う
        /// </summary>
        public static void UseBeepBesideTests()
        {
            // Points the static ConfigClass.WaveFiles at beep.wav in the test assembly's folder,
            // so the alarm sound names a file that exists beside the tests.
            ConfigClass.WaveFiles = Path.Combine(Path.GetDirectoryName(typeof(Reception).Assembly.Location), "beep.wav");
        }

        /// <param name="beepBesideTests">falseなら既定のサウンド（exeの隣のbeep.wav、テストでは無い）のまま</param>
        public Reception(bool beepBesideTests = true)
        {
            if (beepBesideTests) UseBeepBesideTests();
            Form = new MainForm();
            Form.Show();
            // Pumps messages for up to five seconds until the PH level range combo reaches index
            // 2, which serves as the sign that the form's startup has run; Pump's result is not
            // checked, so listening starts even after a timeout.
            Pump(() => Field<ComboBox>(Form, "comboBox_LevelRangePH").SelectedIndex == 2);
            // Starts reception through the form's non-public ListenStart method by reflection.
            Call(Form, "ListenStart");
        }

        public void Dispose()
        {
            // Stops first only while the stop button is enabled; when listening never started, as
            // in the port-in-use test, Stop is skipped.
            if (Field<Button>(Form, "button_Stop").Enabled) Stop();
            Form.Close();
            Form.Dispose();
            // Keeps processing messages for 100 ms so work queued by closing the form can run
            // before the next test.
            Pump(() => false, 100);
        }

        /// <summary>停止ボタンの処理</summary>
        public void Stop()
        {
            // Raises the stop button's handler with a null sender; the tests expect the block
            // still in progress to be written by the time it returns.
            Call(Form, "btnStop_Click", null, EventArgs.Empty);
        }

        /// <summary>待ち受けが始まるまで接続を試みる</summary>
        public static FieldUnit Connect()
        {
            // Retries as long as the connection fails with a SocketException: i starts at 0, so
            // the throw comes on the 52nd failure after 51 pauses of about 100 ms, and the pauses
            // keep the form's messages flowing.
            for (int i = 0; ; i++)
            {
                try { return new FieldUnit(); }
                catch (SocketException) { if (i > 50) throw; Pump(() => false, 100); }
            }
        }

        public string Text(string label)
        {
            // Looks up any control field by name and returns its Text, so labels can be compared
            // as strings.
            return Field<Control>(Form, label).Text;
        }
    }

    public class ReceptionTests
    {
        [Fact]
        public void HeaderThenReadings_ShowLimitsValuesLampsAndSaveTenMinuteBlocks()
        {
            // A reading at 10:03 falls in the block that starts at 10:00; the later readings at +1
            // and +9 minutes (10:04 and 10:12) fall in the 10:00 and 10:10 blocks.
            DateTime t = new DateTime(2026, 12, 1, 10, 3, 0);
            using (TempSite site = new TempSite())
            using (Reception r = new Reception())
            using (FieldUnit unit = Reception.Connect())
            {
                // SendHeader returns the reply bytes, and the test checks the third byte of that
                // reply.
                byte[] ack = unit.SendHeader(Packet.Header(12345, 8.5m, 6.0m, 50, 1, t));
                Assert.Equal(0x06, ack[2]);
                // The PH limits show one decimal, as 8.5 and 6.0, the DK limit shows 50 with none,
                // and the DK range combo moves to index 1.
                Assert.True(Pump(() => r.Text("label_KiseiMaxPH") == "8.5"));
                Assert.Equal("6.0", r.Text("label_KiseiMinPH"));
                Assert.Equal("50", r.Text("label_KiseiDK"));
                Assert.Equal(1, Field<ComboBox>(r.Form, "comboBox_LevelRangeDK").SelectedIndex);

                // This reading carries 0x10 in a flag argument; with it the PH status lamp is
                // expected orange, the value background black and the maintenance animation
                // visible.
                unit.Send(Packet.Data(12345, 7.2m, 12, 0x10, 0, 1, t));
                Assert.True(Pump(() => r.Text("label_ValuePH") == "7.2"));
                Assert.Equal("12", r.Text("label_ValueDK"));
                Assert.Equal(Color.Orange.ToArgb(), Field<Label>(r.Form, "label_IndicateStatusPH").BackColor.ToArgb());
                Assert.Equal(Color.Black, Field<Label>(r.Form, "label_ValuePH").BackColor);
                Assert.True(Field<PictureBox>(r.Form, "pictureBox_MaintenanceAnime").Visible);
                // The online picture may appear a little later, so the test waits for it instead
                // of reading it at once.
                Assert.True(Pump(() => Field<PictureBox>(r.Form, "pictureBox_Online").Visible));

                // A reading without the flag hides the maintenance animation again.
                unit.Send(Packet.Data(12345, 7.4m, 14, 0, 0, 0, t.AddMinutes(1)));
                Assert.True(Pump(() => r.Text("label_ValuePH") == "7.4"));
                Assert.False(Field<PictureBox>(r.Form, "pictureBox_MaintenanceAnime").Visible);
                // 次の10分ブロックの測定値で前のブロックが保存される
                unit.Send(Packet.Data(12345, 6.8m, 20, 0, 0, 0, t.AddMinutes(9)));
                Assert.True(Pump(() => r.Text("label_ValuePH") == "6.8"));
                // The circular buffer holds all three readings, including those of the block
                // already saved.
                Assert.Equal(3, Field<MeasurementDataCircularBuffer>(r.Form, "_measurementDataCircularBuffer").Count);
                // Stopping writes the block still open, so both block files exist when they are
                // read below.
                r.Stop();

                string day = Path.Combine(site.SerialPath, "20261201");
                // Files sit in a day folder and are named by block start: the 10:00 file holds 7.2
                // and 7.4 in arrival order, and the 10:10 file holds only 6.8.
                Assert.Equal(new[] { 7.2m, 7.4m }, Readings(day, "202612011000_"));
                Assert.Equal(new[] { 6.8m }, Readings(day, "202612011010_"));
            }
        }

        [Fact]
        public void HeaderFromSerialWithoutFolder_GetsNoAck_AndConnectionIsClosedAndRemoved()
        {
            using (TempSite site = new TempSite())
            using (Reception r = new Reception())
            using (FieldUnit unit = Reception.Connect())
            {
                // Serial 54321 has no folder under the site, since TempSite created one only for
                // 12345; the test expects no reply at all, so SendHeader returns null.
                Assert.Null(unit.SendHeader(Packet.Header(54321, 8.5m, 6.0m, 50, 0, DateTime.Now)));
                // The connection is expected to be closed and its handler dropped from
                // _clientList.
                Assert.True(Pump(() => Field<System.Collections.Generic.List<ClientHandler>>(r.Form, "_clientList").Count == 0));
                // The limit label keeps its startup value 8.6, showing the header was not applied.
                Assert.Equal("8.6", r.Text("label_KiseiMaxPH"));
                // No folder is created for the unknown serial.
                Assert.False(Directory.Exists(Path.Combine(site.SitePath, "54321")));
            }
        }

        [Fact]
        public void ErrorPacket_LogsItsDetailCode_SavesTheBlockAndClosesTheConnection()
        {
            DateTime t = new DateTime(2026, 12, 1, 10, 3, 0);
            using (TempSite site = new TempSite())
            using (Reception r = new Reception())
            using (FieldUnit unit = Reception.Connect())
            {
                Assert.Equal(0x06, unit.SendHeader(Packet.Header(12345, 8.5m, 6.0m, 50, 1, t))[2]);
                unit.Send(Packet.Data(12345, 7.2m, 12, 0, 0, 0, t));
                // Waits until the first reading is shown, so the block holds 7.2 before the error
                // arrives.
                Assert.True(Pump(() => r.Text("label_ValuePH") == "7.2"));
                // エラーパケット：コマンド E1H、2:エラー群番号 0、3:エラー詳細番号 1
                byte[] error = Packet.Data(12345, 0m, 0, 0, 0, 0, t.AddSeconds(1));
                error[1] = 0xE1;
                error[2] = 0;
                error[3] = 1;
                error[31] = 0;
                // Changing bytes 1 to 3 invalidates the check byte, so byte 31 is cleared and
                // rebuilt as the XOR of bytes 0 to 30.
                for (int i = 0; i < 31; i++) error[31] ^= error[i];
                unit.Send(error);

                // After the error the handler is expected to be removed from the client list.
                Assert.True(Pump(() => Field<System.Collections.Generic.List<ClientHandler>>(r.Form, "_clientList").Count == 0));
                string day = Path.Combine(site.SerialPath, "20261201");
                // The day folder's ErrLog.txt must contain the text logged for this detail code,
                // and the open block is saved without Stop being called.
                Assert.Contains("解除不明エラー", File.ReadAllText(Path.Combine(day, "ErrLog.txt")));
                Assert.Equal(new[] { 7.2m }, Readings(day, "202612011000_"));
            }
        }

        [Fact]
        public void PortInUse_ReceptionStaysStopped()
        {
            // Another listener holds port 50001 for the whole test; the form is expected not to
            // start reception while it is held.
            TcpListener other = new TcpListener(System.Net.IPAddress.Any, 50001);
            other.Start();
            try
            {
                using (TempSite site = new TempSite())
                using (Reception r = new Reception())
                {
                    // Gives the form 300 ms of message processing to react before the buttons are
                    // checked.
                    Pump(() => false, 300);
                    Assert.True(Field<Button>(r.Form, "button_Start").Enabled);
                    Assert.False(Field<Button>(r.Form, "button_Stop").Enabled);
                }
            }
            finally
            {
                // Released in finally so the port is free for later tests even when an assertion
                // fails.
                other.Stop();
            }
        }

        /// <summary>
        /// Reads the one XML file in folder whose name starts with block; Single throws when no
        /// file or more than one file matches. The header serial must be 12345, so this helper only
        /// fits the default TempSite, and the PH column of TDPH is returned in row order.
        /// </summary>
        private static decimal[] Readings(string folder, string block)
        {
            string file = Directory.GetFiles(folder, block + "*.xml").Single();
            RENVELINDataSet ds = new RENVELINDataSet();
            ds.ReadXml(file);
            Assert.Equal("12345", ds.THEADER[0].SerialNum);
            return ds.TDPH.Rows.Cast<RENVELINDataSet.TDPHRow>().Select(row => row.PH).ToArray();
        }
    }
}
