/*
 * Tests the auto-send settings dialog for daily reports and the automatic report that exports and
 * mails yesterday's data. LocalSmtp is a loopback SMTP server on a free port; WriteSmtp points the
 * application's SMTP settings at it, and a LocalSmtp disposed at once leaves a port with no
 * listener, which forces send failures. Dialog tests drive AutoForm through its private handlers
 * and read AutoSetting.xml back. Report tests write the SMTP settings, the auto-send settings and
 * one day of measurement files into the TempSite folders, let MainForm's AutoReport run for
 * yesterday, then inspect the exported file, the received mail and the report's next target day.
 * ModalCloser gathers the message boxes that appear along the way.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Online_RenveLin.DataSet;
using Online_RenveLin.SubClass;
using Xunit;
using static Online_RenveLin.Tests.Ui;

namespace Online_RenveLin.Tests
{
    /// <summary>
    /// 127.0.0.1で待ち受ける最小のSMTPサーバ（受け取ったメールを記録する）
    /// </summary>
    public sealed class LocalSmtp : IDisposable
    {
        /// <summary>
        /// One received message: the RCPT addresses in order, and the DATA lines joined with CRLF.
        /// </summary>
        public sealed class Mail
        {
            public readonly List<string> To = new List<string>();
            public string Data = "";
        }

        /// <summary>
        /// Port 0 lets the OS choose a free port; Port reads back the chosen one once Start has
        /// run.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly List<Mail> Mails = new List<Mail>();
        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        public LocalSmtp()
        {
            _listener.Start();
            // A background thread, so a pending accept does not keep the test process alive.
            new Thread(Run) { IsBackground = true }.Start();
        }

        private void Run()
        {
            try
            {
                // Serves one connection at a time; Stop in Dispose makes the accept throw, and the
                // empty catch ends the thread.
                while (true)
                {
                    using (TcpClient client = _listener.AcceptTcpClient())
                    {
                        Serve(client.GetStream());
                    }
                }
            }
            catch { }
        }

        private void Serve(NetworkStream stream)
        {
            // Latin-1 maps each byte to exactly one char, so 8-bit data and ISO-2022-JP escape
            // bytes survive until DecodeHeader turns them back into bytes.
            Encoding latin1 = Encoding.GetEncoding(28591);
            StreamReader reader = new StreamReader(stream, latin1);
            StreamWriter writer = new StreamWriter(stream, latin1) { AutoFlush = true, NewLine = "\r\n" };
            writer.WriteLine("220 localhost");
            Mail mail = new Mail();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                // The command is the first four characters in upper case; EHLO, MAIL and any other
                // command fall through and just get 250.
                string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line;
                if (cmd == "RCPT")
                {
                    // Takes the text between the first < and the last > on the line.
                    mail.To.Add(Regex.Match(line, "<(.*)>").Groups[1].Value);
                }
                else if (cmd == "DATA")
                {
                    writer.WriteLine("354 go on");
                    StringBuilder data = new StringBuilder();
                    // Gathers message lines until a line holding only a dot.
                    while ((line = reader.ReadLine()) != ".")
                    {
                        data.Append(line).Append("\r\n");
                    }
                    mail.Data = data.ToString();
                    // Locked because the test thread reads Mails while this thread adds to it.
                    lock (Mails) Mails.Add(mail);
                    // A fresh Mail, so a further message on the same connection starts with no
                    // recipients.
                    mail = new Mail();
                }
                else if (cmd == "QUIT")
                {
                    writer.WriteLine("221 bye");
                    return;
                }
                // DATA falls through to here as well, so the end of a message is answered with
                // 250.
                writer.WriteLine("250 ok");
            }
        }

        /// <summary>
        /// ヘッダ値のエンコード語（=?charset?B?...?=）の文字セットと復号した文字列
        /// </summary>
        public static string DecodeHeader(Mail mail, string name, out string charset)
        {
            // Captures the header value together with folded continuation lines that start with a
            // space or tab; empty when the header is absent.
            string value = Regex.Match(mail.Data, "^" + name + ": (.*(\r\n[ \t].*)*)", RegexOptions.Multiline | RegexOptions.IgnoreCase).Groups[1].Value;
            string cs = null;
            // Unfolds the value, then swaps each encoded word for its decoded text; the whitespace
            // after a word is removed with it, so adjacent words join with no gap.
            string text = Regex.Replace(value.Replace("\r\n", ""), @"=\?([^?]+)\?([BbQq])\?([^?]*)\?=\s*", m =>
            {
                cs = m.Groups[1].Value;
                string t = m.Groups[3].Value;
                // Q encoding: _ becomes a space and =XX becomes that byte, turned into bytes
                // through Latin-1.
                byte[] bytes = m.Groups[2].Value.ToUpperInvariant() == "B" ? Convert.FromBase64String(t)
                    : Encoding.GetEncoding(28591).GetBytes(Regex.Replace(t.Replace('_', ' '), "=([0-9A-Fa-f]{2})", q => ((char)Convert.ToByte(q.Groups[1].Value, 16)).ToString()));
                return Encoding.GetEncoding(cs).GetString(bytes);
            });
            // The charset of the last encoded word, or null when the value has none.
            charset = cs;
            return text;
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }

    public class AutoReportTests
    {
        #region 補助

        /// <summary>
        /// オプション画面と同じ形でSmtp.xmlを書く
        /// </summary>
        private static void WriteSmtp(int port)
        {
            using (SmtpDataSet ds = new SmtpDataSet())
            {
                SmtpDataSet.TSMTPRow row = ds.TSMTP.NewTSMTPRow();
                row.FromAddress = "renvelin@example.com";
                row.SmtpServer = "127.0.0.1";
                row.SmtpPort = port;
                row.SslFlag = false;
                row.NinFlag = false;
                ds.TSMTP.Rows.Add(row);
                ds.WriteXml(Path.Combine(ConfigClass.SaveFolder, "Smtp.xml"));
            }
        }

        /// <summary>
        /// 日報自動送信設定画面で送信先を追加する
        /// </summary>
        private static void AddAddress(AutoForm form, string address)
        {
            (Field<TextBox>(form, "textBox_ToMailAddress")).Text = address;
            Click(form, "btnAddMail_Click");
        }

        /// <summary>
        /// 受信時と同じ形で1日分のブロック（10分間、1分毎）を日フォルダへ保存する
        /// </summary>
        private static void WriteDay(TempSite site, DateTime day)
        {
            // The day folder sits under SerialPath and is named yyyyMMdd.
            string folder = Path.Combine(site.SerialPath, day.ToString("yyyyMMdd"));
            Directory.CreateDirectory(folder);
            DateTime start = day.AddHours(9);
            string headerId = start.ToString("yyyyMMddHHmmss");
            RenveLin renvelin = new RenveLin(false, new AlarmItem(), new AlarmItem());
            RENVELINDataSet.THEADERRow header = renvelin.NewHeaderRow();
            header.StartTime = start;
            header.HeaderID = headerId;
            header.SerialNum = ConfigClass.SerialNum;
            header.PHID = 1; header.DKID = 2; header.MNID = 3; header.DKTYPE = 0;
            header.PHWH = 8.6m; header.PHWL = 5.8m; header.DKW = 100;
            renvelin.AddHeader(header);
            for (int i = 0; i < 10; i++)
            {
                RENVELINDataSet.TDPHRow row = renvelin.NewDataRow();
                row.SokuteiTime = start.AddMinutes(i);
                row.PHID = 1; row.DKID = 2; row.MNID = 3;
                row.PHSTS = 0; row.DKSTS = 0; row.MNSTS = 0;
                // pH runs from 7.0 to 7.9 and DK from 10 to 19, giving means of 7.45 and 14.5.
                row.PH = 7.0m + i / 10m; row.DK = (short)(10 + i); row.MN = 0;
                row.HeaderID = headerId;
                renvelin.AddData(row);
            }
            // Name is the start time to the minute, an underscore, and the end (start plus 10
            // minutes) to the second.
            renvelin.SaveToXML(Path.Combine(folder, start.ToString("yyyyMMddHHmm") + "_" + start.AddMinutes(10).ToString("yyyyMMddHHmmss") + ".xml"));
        }

        /// <summary>
        /// 自動送信ONの設定ファイル（画面の保存と同じ形）
        /// </summary>
        private static void WriteAutoSetting(TempSite site, bool avgPH, bool avgDK, params string[] addresses)
        {
            using (AutoDataSet ds = new AutoDataSet())
            {
                AutoDataSet.TAUTORow row = ds.TAUTO.NewTAUTORow();
                row.AutoFlag = true;
                // 00:00 to 24:00 covers the whole day, so all ten rows fall inside it.
                row.StartTime = "00:00";
                row.EndTime = "24:00";
                row.PrintDateFlag = true;
                // The dialog saves 10 here when its ten-minute option is chosen (see the first
                // dialog test).
                row.EnzanType = 1;
                row.ExceptOutOfLimitFlag = false;
                row.ExceptMaintenanceFlag = false;
                row.AvgPHFlag = avgPH;
                row.AvgDKFlag = avgDK;
                row.Tokki = "自動特記";
                ds.TAUTO.Rows.Add(row);
                foreach (string address in addresses)
                {
                    AutoDataSet.TMAILRow mail = ds.TMAIL.NewTMAILRow();
                    mail.AutoAddress = address;
                    ds.TMAIL.Rows.Add(mail);
                }
                ds.WriteXml(Path.Combine(site.SitePath, "AutoSetting.xml"));
            }
        }

        /// <summary>
        /// MainFormを起動時と同じく表示して設定を読ませ、その自動日報に前日分を今すぐ作らせる
        /// </summary>
        private static AutoReport RunYesterday(MainForm main, DateTime yesterday)
        {
            ConfigClass.OpStartFlag = false;
            ShowForm(main);
            // The AutoReport that MainForm created for itself.
            AutoReport report = Field<AutoReport>(main, "_autoReport");
            // _now is the day the report will cover; setting it to yesterday lets debug() build
            // that day's report at once.
            typeof(AutoReport).GetField("_now", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(report, yesterday);
            report.debug();
            return report;
        }

        #endregion

        #region 日報自動送信設定画面

        [Fact]
        public void AutoForm_SavesSettingsAndReloadsThem()
        {
            using (TempSite site = new TempSite())
            {
                using (AutoForm form = new AutoForm())
                {
                    ShowForm(form);
                    (Field<CheckBox>(form, "checkBox_AutoMailFlag")).Checked = true;
                    AddAddress(form, "a@example.com");
                    AddAddress(form, "b@example.com");
                    // 開始時刻を選ぶと終了時刻の一覧が開始より後の時刻に作り直される
                    ComboBox start = Field<ComboBox>(form, "comboBox_StartTime");
                    ComboBox end = Field<ComboBox>(form, "comboBox_EndTime");
                    // The start list is hourly from 00:00, so index 6 is 06:00; the end list
                    // becomes 07:00 to 24:00, 18 entries, with 24:00 kept selected.
                    start.SelectedIndex = 6;
                    Assert.Equal(18, end.Items.Count);
                    Assert.Equal("07:00", end.Items[0]);
                    Assert.Equal("24:00", end.SelectedItem);
                    // Index 11 counts 11 hours on from 07:00, giving 18:00.
                    end.SelectedIndex = 11;
                    (Field<CheckBox>(form, "checkBox_PrintDate")).Checked = false;
                    (Field<RadioButton>(form, "radioButton_Graph10Min")).Checked = true;
                    (Field<CheckBox>(form, "checkBox_EnzanRangeExceptOutOfLimit")).Checked = true;
                    (Field<CheckBox>(form, "checkBox_EnzanRangeExceptMaintenance")).Checked = true;
                    (Field<CheckBox>(form, "checkBox_AvgDK")).Checked = false;
                    (Field<TextBox>(form, "textBox_Tokki")).Text = "特記事項";
                    Click(form, "btnOk_Click");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }

                using (AutoDataSet ds = new AutoDataSet())
                {
                    ds.ReadXml(Path.Combine(site.SitePath, "AutoSetting.xml"));
                    Assert.Equal(1, ds.TAUTO.Rows.Count);
                    Assert.Equal("06:00", ds.TAUTO[0].StartTime);
                    Assert.Equal("18:00", ds.TAUTO[0].EndTime);
                    // The ten-minute option is saved as EnzanType 10.
                    Assert.Equal(10, ds.TAUTO[0].EnzanType);
                }

                using (AutoForm form = new AutoForm())
                {
                    ShowForm(form);
                    Assert.True((Field<CheckBox>(form, "checkBox_AutoMailFlag")).Checked);
                    // 保存した時間帯が表示され、終了時刻の一覧は開始より後から始まる
                    Assert.Equal("06:00", (Field<ComboBox>(form, "comboBox_StartTime")).SelectedItem);
                    ComboBox end = Field<ComboBox>(form, "comboBox_EndTime");
                    Assert.Equal("18:00", end.SelectedItem);
                    Assert.Equal("07:00", end.Items[0]);
                    Assert.False((Field<CheckBox>(form, "checkBox_PrintDate")).Checked);
                    Assert.True((Field<RadioButton>(form, "radioButton_Graph10Min")).Checked);
                    Assert.False((Field<RadioButton>(form, "radioButton_Graph01Min")).Checked);
                    Assert.True((Field<CheckBox>(form, "checkBox_EnzanRangeExceptOutOfLimit")).Checked);
                    Assert.True((Field<CheckBox>(form, "checkBox_EnzanRangeExceptMaintenance")).Checked);
                    Assert.True((Field<CheckBox>(form, "checkBox_AvgPH")).Checked);
                    Assert.False((Field<CheckBox>(form, "checkBox_AvgDK")).Checked);
                    Assert.Equal("特記事項", (Field<TextBox>(form, "textBox_Tokki")).Text);
                    // 読み直しても送信先は重複しない
                    AutoDataSet ds = Field<AutoDataSet>(form, "dataset_Auto");
                    // Still two rows after reloading, so loading replaces the addresses instead of
                    // adding to them.
                    Assert.Equal(2, ds.TMAIL.Rows.Count);
                    Assert.Equal("b@example.com", ds.TMAIL[1].AutoAddress);
                }
            }
        }

        [Fact]
        public void AutoForm_WithAutoSendOff_SavesFlagAndRecipientsAndLoadsWithoutError()
        {
            using (TempSite site = new TempSite())
            {
                using (AutoForm form = new AutoForm())
                {
                    ShowForm(form);
                    AddAddress(form, "a@example.com");
                    // The auto-send box is left cleared, with one address.
                    Click(form, "btnOk_Click");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }

                // 画面の読込みと、受信中の自動日報が使う読込み
                using (AutoForm form = new AutoForm())
                {
                    ShowForm(form);
                    Assert.False((Field<CheckBox>(form, "checkBox_AutoMailFlag")).Checked);
                    Assert.Equal(1, (Field<AutoDataSet>(form, "dataset_Auto")).TMAIL.Rows.Count);
                }
                // Loading with auto-send off must not throw, both through AutoReport and through
                // AutoItem.
                AutoReport report = new AutoReport(null, new ColorItem(), new AlarmItem(), new AlarmItem());
                report.LoadFromFile();
                AutoItem item = new AutoItem();
                item.LoadFromFile();
                Assert.False(item.AutoFlag);
                Assert.Equal(new List<string> { "a@example.com" }, item.ToAddressCollection);
            }
        }

        [Fact]
        public void AutoForm_Ok_RequiresRecipientAndReportItemWhileAutoSendIsOn()
        {
            using (TempSite site = new TempSite())
            using (AutoForm form = new AutoForm())
            using (ModalCloser closer = new ModalCloser())
            {
                ShowForm(form);
                (Field<CheckBox>(form, "checkBox_AutoMailFlag")).Checked = true;
                // Auto-send on with no address: the first message, and nothing is saved.
                Click(form, "btnOk_Click");

                AddAddress(form, "a@example.com");
                (Field<CheckBox>(form, "checkBox_AvgPH")).Checked = false;
                (Field<CheckBox>(form, "checkBox_AvgDK")).Checked = false;
                // Address present but both report items cleared: the second message.
                Click(form, "btnOk_Click");

                Assert.Equal(2, closer.Messages.Count);
                Assert.StartsWith("送信先アドレスを入力してください。", closer.Messages[0]);
                Assert.StartsWith("日報を作成する項目を選択してください。", closer.Messages[1]);
                Assert.Equal(DialogResult.None, form.DialogResult);
                // Neither refused OK writes the settings file.
                Assert.False(File.Exists(Path.Combine(site.SitePath, "AutoSetting.xml")));
            }
        }

        [Fact]
        public void AutoForm_TestMail_ReachesLocalListenerWithIso2022JpSubject()
        {
            using (TempSite site = new TempSite())
            using (LocalSmtp smtp = new LocalSmtp())
            using (MainForm main = new MainForm())
            using (AutoForm form = new AutoForm())
            using (ModalCloser closer = new ModalCloser())
            {
                // SmtpSetting is called after writing so MainForm picks up the new port.
                WriteSmtp(smtp.Port);
                Call(main, "SmtpSetting");
                ShowForm(form);
                AddAddress(form, "a@example.com");
                AddAddress(form, "b@example.com");
                Click(form, "btnSendTest_Click");
                Pump(() => smtp.Mails.Count > 0, 20000);

                // A successful send shows one confirmation box.
                Assert.Equal(new List<string> { "送信テストの確認" }, closer.Captions);
                Assert.Equal(1, smtp.Mails.Count);
                Assert.Equal(new List<string> { "a@example.com", "b@example.com" }, smtp.Mails[0].To);
                string charset;
                // The subject comes back as an encoded word whose charset is checked next.
                Assert.Equal("【送信テスト】現場A", LocalSmtp.DecodeHeader(smtp.Mails[0], "Subject", out charset));
                Assert.Equal("iso-2022-jp", charset.ToLowerInvariant());

                // 送れなかったときは失敗を知らせる
                int closedPort;
                // Disposed at once, so nothing listens on that port.
                using (LocalSmtp closed = new LocalSmtp()) closedPort = closed.Port;
                WriteSmtp(closedPort);
                Call(main, "SmtpSetting");
                Click(form, "btnSendTest_Click");
                // The failed send adds two more boxes with the same caption; the third message
                // reports the failure.
                Assert.Equal(new List<string> { "送信テストの確認", "送信テストの確認", "送信テストの確認" }, closer.Captions);
                Assert.StartsWith("テストメールの送信に失敗しました。", closer.Messages[2]);
            }
        }

        #endregion

        #region 自動日報

        /// <summary>
        /// The two flags select the report file and the mail subject title.
        /// </summary>
        [Theory]
        [InlineData(true, true, "濁度・ｐＨ測定結果報告書［日報］", "ReportDayly.rpt")]
        [InlineData(false, true, "濁度測定結果報告書［日報］", "ReportDaylyDK.rpt")]
        [InlineData(true, false, "ｐＨ測定結果報告書［日報］", "ReportDaylyPH.rpt")]
        public void AutoReport_ExportsYesterdaysReportAndMailsItToEachRecipient(bool avgPH, bool avgDK, string title, string rpt)
        {
            using (TempSite site = new TempSite())
            using (LocalSmtp smtp = new LocalSmtp())
            using (MainForm main = new MainForm())
            {
                DateTime yesterday = DateTime.Today.AddDays(-1);
                WriteSmtp(smtp.Port);
                WriteAutoSetting(site, avgPH, avgDK, "a@example.com", "b@example.com");
                WriteDay(site, yesterday);
                AutoReport report = RunYesterday(main, yesterday);
                Pump(() => smtp.Mails.Count > 0, 20000);

                string pdf = Path.Combine(site.SerialPath, yesterday.ToString("yyyyMMdd") + ".pdf");
                string text = File.ReadAllText(pdf);
                // The exported file begins with the name of the report layout that was used.
                Assert.StartsWith("Report: " + rpt, text);
                Assert.Contains("txtTokki = 自動特記", text);
                // 日フォルダのデータ（09:00～09:09）の時間値
                if (avgPH) Assert.Contains("\t7.5\t7.0\t", text);
                // The pH mean 7.45 prints as 7.5 and the DK mean is 14.5; 7.0 and 10 are the first
                // and lowest readings.
                if (avgDK) Assert.Contains("\t14.5\t10\t", text);
                // One mail goes to both recipients, not one mail each.
                Assert.Equal(1, smtp.Mails.Count);
                LocalSmtp.Mail mail = smtp.Mails[0];
                Assert.Equal(new List<string> { "a@example.com", "b@example.com" }, mail.To);
                string charset;
                Assert.Equal(title + " 現場A", LocalSmtp.DecodeHeader(mail, "Subject", out charset));
                // 添付（base64）は出力したファイルそのもの
                Match part = Regex.Match(mail.Data, "filename=\"?" + yesterday.ToString("yyyyMMdd") + "\\.pdf\"?\r\n\r\n([A-Za-z0-9+/=\r\n]+)");
                Assert.True(part.Success);
                // The base64 lines are joined before decoding, then compared byte for byte with
                // the exported file.
                Assert.Equal(File.ReadAllBytes(pdf), Convert.FromBase64String(part.Groups[1].Value.Replace("\r\n", "")));
                // 送信できたので次の対象日は今日
                Assert.Equal(DateTime.Today, Field<DateTime>(report, "_now"));
            }
        }

        [Fact]
        public void AutoReport_MailFailure_KeepsTheDayForTheNextTick()
        {
            using (TempSite site = new TempSite())
            using (MainForm main = new MainForm())
            {
                DateTime yesterday = DateTime.Today.AddDays(-1);
                int closedPort;
                // Disposed at once, so sending to this port fails.
                using (LocalSmtp smtp = new LocalSmtp()) closedPort = smtp.Port;
                WriteSmtp(closedPort);
                WriteAutoSetting(site, true, true, "a@example.com");
                WriteDay(site, yesterday);
                string pdf = Path.Combine(site.SerialPath, yesterday.ToString("yyyyMMdd") + ".pdf");
                AutoReport report = RunYesterday(main, yesterday);
                // The export happens even though the mail fails, so the test waits for the PDF.
                Pump(() => File.Exists(pdf), 20000);

                Assert.True(File.Exists(pdf));
                // _now stays on yesterday, so the next tick tries that day again.
                Assert.Equal(yesterday, Field<DateTime>(report, "_now"));
            }
        }

        #endregion
    }
}
