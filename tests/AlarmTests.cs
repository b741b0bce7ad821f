using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Instrument;
using Online_RenveLin.DataSet;
using Online_RenveLin.SubClass;
using Xunit;
using static Online_RenveLin.Tests.Ui;

namespace Online_RenveLin.Tests
{
    /// <summary>
    /// 表示灯の代わり：socatの擬似端末を/dev/ttyUSB87（SerialPort.GetPortNamesが見る名前）に置き、届いたバイトをファイルに残す
    /// </summary>
    public sealed class TowerPort : IDisposable
    {
        public const string Name = "/dev/ttyUSB87";
        /// <summary>
        /// A new GUID per instance means successive or parallel tests never share captured bytes.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), "tower-" + Guid.NewGuid().ToString("N"));
        private readonly Process _socat;
        /// <summary>
        /// Per thread, because the filter holds only for the thread that installed it; the flag
        /// stops a second install on the same thread.
        /// </summary>
        [ThreadStatic] private static bool _allowed;

        public TowerPort()
        {
            // -u copies in one direction only, from the terminal into the file; raw and echo=0
            // keep the bytes unchanged and send nothing back to the writer.
            _socat = Process.Start(new ProcessStartInfo("socat", "-u pty,raw,echo=0,link=" + Name + " CREATE:" + _file) { UseShellExecute = false });
            // Waits until both the port link and the capture file exist, so the test does not look
            // for the port before socat has made it.
            Pump(() => File.Exists(Name) && File.Exists(_file));
        }

        /// <summary>n バイト届くまで待ち、届いたバイトを返す</summary>
        public byte[] Read(int n)
        {
            // Returns the whole file, which may hold more than n bytes; the tests compare exact
            // arrays, so any extra byte makes them fail.
            Pump(() => new FileInfo(_file).Length >= n);
            return File.ReadAllBytes(_file);
        }

        public void Dispose()
        {
            // Signal 15 (SIGTERM) ends socat; the wait of up to 3 seconds comes before the capture
            // file is deleted.
            kill(_socat.Id, 15);
            _socat.WaitForExit(3000);
            File.Delete(_file);
        }

        [DllImport("libc")]
        private static extern int kill(int pid, int sig);

        [DllImport("libc", SetLastError = true)]
        private static extern int prctl(int option, IntPtr arg2, IntPtr arg3, IntPtr arg4, IntPtr arg5);

        /// <summary>
        /// Mono 6.8のSerialPort.Openは擬似端末のTIOCMGETがEINVALのときだけ通すが、Linux 5.13以降はENOTTYを返す。
        /// そこでこのスレッドのTIOCMGET/TIOCMSETを何もせず0で返すseccompフィルタを入れる（スレッドに残る）。
        /// </summary>
        public static void AllowModemIoctls()
        {
            if (_allowed) return;
            // The ioctl syscall number depends on the CPU: 29 on Arm64, 16 otherwise.
            uint ioctl = RuntimeInformation.ProcessArchitecture == Architecture.Arm64 ? 29u : 16u;
            // A = nr; ioctl? A = cmd; TIOCMGET or TIOCMSET -> errno 0, else allow
            ulong[] filter = { Op(0x20, 0, 0, 0), Op(0x15, 0, 4, ioctl), Op(0x20, 0, 0, 24), Op(0x15, 1, 0, 0x5415), Op(0x15, 0, 1, 0x5418), Op(0x06, 0, 0, 0x50000), Op(0x06, 0, 0, 0x7fff0000) };
            // In the filter, a jump count skips that many following instructions: a non-ioctl call
            // jumps from index 1 past four to index 6 (allow); the first command value jumps from
            // index 3 to index 5 (return 0); the second falls through index 4 to index 5; any
            // other command skips to index 6. The array is pinned so its address stays fixed while
            // prctl runs.
            GCHandle pin = GCHandle.Alloc(filter, GCHandleType.Pinned);
            // Program header: the instruction count as 64 bits at offset 0 and the address of the
            // instructions at offset 8.
            IntPtr prog = Marshal.AllocHGlobal(16);
            try
            {
                Marshal.WriteInt64(prog, 0, filter.Length);
                Marshal.WriteIntPtr(prog, 8, pin.AddrOfPinnedObject());
                // Both calls must return 0; if either assert throws, _allowed stays false and the
                // next call tries again.
                Assert.Equal(0, prctl(38, (IntPtr)1, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero));
                Assert.Equal(0, prctl(22, (IntPtr)2, prog, IntPtr.Zero, IntPtr.Zero));
                _allowed = true;
            }
            finally
            {
                // Runs whether or not an assert threw.
                pin.Free();
                Marshal.FreeHGlobal(prog);
            }
        }

        /// <summary>
        /// Packs one filter instruction: opcode in bits 0–15, jt in bits 16–23, jf in bits 24–31
        /// and k in bits 32–63; Op(0x15, 0, 4, 16) gives 0x0000001004000015.
        /// </summary>
        private static ulong Op(ushort code, byte jt, byte jf, uint k)
        {
            return code | (ulong)jt << 16 | (ulong)jf << 24 | (ulong)k << 32;
        }
    }

    public class AlarmTests
    {
        [Fact]
        public void AlarmForm_TestButtonSendsChosenByte_AndOkSavesSettings()
        {
            using (TempSite site = new TempSite())
            using (TowerPort port = new TowerPort())
            using (ModalCloser closer = new ModalCloser())
            using (AlarmForm frm = new AlarmForm())
            {
                // Installed after the port exists and before the form lists and opens serial
                // ports.
                TowerPort.AllowModemIoctls();
                frm.Show();
                ComboBox ports = Field<ComboBox>(frm, "comboBox_PatlitePortNum");
                Assert.True(Pump(() => ports.Items.Count > 0));
                ports.SelectedItem = TowerPort.Name;
                Field<CheckBox>(frm, "checkBox_PatliteR").Checked = false;
                Field<CheckBox>(frm, "checkBox_PatliteY").Checked = true;
                Field<CheckBox>(frm, "checkBox_PatliteGB").Checked = true;
                // Invokes the form's private click handler by name, as a button click would.
                Call(frm, "btnPatTest_Click", null, EventArgs.Empty);
                Assert.StartsWith("指定の色が点灯", closer.Messages.Single());
                // Yellow (2) plus green/blue (12) gives 14; the 0 that follows switches the lamps
                // off again.
                Assert.Equal(new byte[] { 2 + 12, 0 }, port.Read(2));

                Field<CheckBox>(frm, "checkBox_AlarmFlagPH").Checked = true;
                // Entered as 8.0 and 6.5, stored as 80 and 65 in tenths, as the read-back further
                // down shows.
                Field<TextBox>(frm, "textBox_KiseiMaxPH").Text = "8.0";
                Field<TextBox>(frm, "textBox_KiseiMinPH").Text = "6.5";
                Field<ComboBox>(frm, "comboBox_IroPH").SelectedItem = "緑／青";
                // 点灯時間が空なら警告し、画面は閉じない
                Field<TextBox>(frm, "textBox_PatliteTime").Text = "";
                // Last() is used because the earlier test message is still in the list.
                Call(frm, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal("表示灯の点灯時間は数値で設定してください。", closer.Messages.Last());
                Assert.Equal(DialogResult.None, frm.DialogResult);
                Field<TextBox>(frm, "textBox_PatliteTime").Text = "3";
                Field<CheckBox>(frm, "checkBox_PatliteWaveKitei").Checked = false;
                // With the default-sound box cleared, this path is what gets saved into
                // ConfigClass.WaveFiles.
                Field<TextBox>(frm, "textBox_PatliteWave").Text = "/tmp/alarm.wav";
                Call(frm, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, frm.DialogResult);

                AlarmDataSet ds = new AlarmDataSet();
                ds.ReadXml(Path.Combine(site.SitePath, ConfigClass.AlarmFile));
                AlarmDataSet.TALARMRow ph = ds.TALARM.Rows.Cast<AlarmDataSet.TALARMRow>().Single(row => row.Taisyou == "pH");
                // Compared in the order flag, MinData, MaxData, colour name.
                Assert.Equal(new object[] { true, 65, 80, "緑／青" }, new object[] { ph.AlarmFlag, ph.MinData, ph.MaxData, ph.IroName });
                Assert.Equal(TowerPort.Name, ds.TPATLITE[0].PortNum);
                Assert.Equal(3, ds.TPATLITE[0].PatTime);
                Assert.Equal("/tmp/alarm.wav", ConfigClass.WaveFiles);
            }
        }

        [Fact]
        public void ReadingPastPHLimit_TurnsValueRedAndLightsChosenColourForTheOnTime()
        {
            DateTime t = new DateTime(2026, 12, 1, 10, 3, 0);
            using (TempSite site = new TempSite())
            using (TowerPort port = new TowerPort())
            {
                AlarmDataSet ds = new AlarmDataSet();
                // Limits are in tenths, 58 and 86, so the 8.7 reading (87) sent below lies outside
                // them.
                ds.TALARM.AddTALARMRow(true, "pH", 58, 86, "緑／青", true);
                // An on-time of 1 gives the one-second gap before the 0 byte.
                ds.TPATLITE.AddTPATLITERow(TowerPort.Name, 1);
                ds.WriteXml(Path.Combine(site.SitePath, ConfigClass.AlarmFile));
                TowerPort.AllowModemIoctls();
                using (Reception r = new Reception())
                using (FieldUnit unit = Reception.Connect())
                {
                    // The third byte of the reply to the header must be 0x06 (ASCII ACK) before
                    // data is sent.
                    Assert.Equal(0x06, unit.SendHeader(Packet.Header(12345, 8.5m, 6.0m, 50, 0, t))[2]);
                    unit.Send(Packet.Data(12345, 8.7m, 12, 0, 0, 0, t));
                    Assert.True(Pump(() => r.Text("label_ValuePH") == "8.7"));
                    Assert.Equal(Color.Red, Field<Label>(r.Form, "label_ValuePH").BackColor);
                    // Only pH has an alarm row, so the DK value of 12 keeps its black background.
                    Assert.Equal(Color.Black, Field<Label>(r.Form, "label_ValueDK").BackColor);
                    // 点灯（緑＋青 = 12）、1秒後に消灯（0）
                    Assert.Equal(new byte[] { 12, 0 }, port.Read(2));
                    r.Stop();
                }
            }
        }

        [Fact]
        public void DefaultBeepFileMissing_LampStillLights()
        {
            DateTime t = new DateTime(2026, 12, 1, 10, 3, 0);
            using (TempSite site = new TempSite())
            using (TowerPort port = new TowerPort())
            {
                AlarmDataSet ds = new AlarmDataSet();
                // Red alone is byte 1, as the read below expects.
                ds.TALARM.AddTALARMRow(true, "pH", 58, 86, "赤", true);
                ds.TPATLITE.AddTPATLITERow(TowerPort.Name, 1);
                ds.WriteXml(Path.Combine(site.SitePath, ConfigClass.AlarmFile));
                TowerPort.AllowModemIoctls();
                // 既定のサウンドはexeの隣のbeep.wavで、テストの実行フォルダには無い
                using (Reception r = new Reception(false))
                using (FieldUnit unit = Reception.Connect())
                {
                    Assert.Equal(0x06, unit.SendHeader(Packet.Header(12345, 8.5m, 6.0m, 50, 0, t))[2]);
                    unit.Send(Packet.Data(12345, 8.7m, 12, 0, 0, 0, t));
                    Assert.True(Pump(() => r.Text("label_ValuePH") == "8.7"));
                    // The missing sound file does not stop the lamp byte or the following 0.
                    Assert.Equal(new byte[] { 1, 0 }, port.Read(2));
                    r.Stop();
                }
            }
        }
    }
}
