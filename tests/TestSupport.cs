/*
 * Shared test helpers. TempSite gives every test its own temporary save folder and fills the
 * static ConfigClass with a site, a serial and other values. ModalCloser closes modal windows from
 * a WinForms timer, and Ui reaches private fields and methods by reflection and pumps the message
 * loop. The closer's timer fires only while messages are processed, so it relies on a modal
 * window's own loop or on Pump and Settle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Online_RenveLin.SubClass;

namespace Online_RenveLin.Tests
{
    /// <summary>
    /// 一時保存フォルダに現場と計測器のフォルダを作り、ConfigClassをProgramと同じように設定する
    /// </summary>
    public sealed class TempSite : IDisposable
    {
        public string SaveFolder { get; private set; }
        /// <summary>
        /// Both paths are built from ConfigClass on each read, so they follow later changes to
        /// GenbaName or SerialNum, such as tests setting none.
        /// </summary>
        public string SitePath { get { return Path.Combine(SaveFolder, ConfigClass.GenbaName); } }
        public string SerialPath { get { return Path.Combine(SitePath, ConfigClass.SerialNum); } }

        public TempSite(string genba = "現場A", string serial = "12345", bool createFolders = true)
        {
            // A new GUID in N form, 32 hex digits with no hyphens, gives each TempSite its own
            // folder under the temp path.
            SaveFolder = Path.Combine(Path.GetTempPath(), "renvelin-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(SaveFolder);
            // ConfigClass is static, so these values replace those of any earlier test.
            ConfigClass.SaveFolder = SaveFolder;
            ConfigClass.GenbaName = genba;
            ConfigClass.SerialNum = serial;
            ConfigClass.LocationName = "場所1";
            ConfigClass.StartDate = "2026/12/01";
            ConfigClass.WaveFiles = "既定";
            ConfigClass.OpHelpFlag = true;
            // Site names may not contain any invalid file name character, nor '.' or ','.
            List<char> notNames = new List<char>(Path.GetInvalidFileNameChars()) { '.', ',' };
            ConfigClass.NotNames = notNames.ToArray();
            if (createFolders)
            {
                // Creates SaveFolder, site and serial folders in one call, since CreateDirectory
                // also makes missing parents.
                Directory.CreateDirectory(SerialPath);
            }
        }

        public void Dispose()
        {
            // Removes the whole tree; any failure is ignored so cleanup never fails a test.
            try { Directory.Delete(SaveFolder, true); } catch { }
        }
    }

    /// <summary>
    /// テスト中に開いたモーダル画面（MessageBox等）を閉じ、その見出しと本文を記録する
    /// </summary>
    public sealed class ModalCloser : IDisposable
    {
        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread and only while messages are processed,
        /// for example inside a modal loop.
        /// </summary>
        private readonly Timer _timer;
        private readonly Func<Form, bool> _shouldClose;
        public List<string> Captions { get; private set; }
        public List<string> Messages { get; private set; }

        /// <param name="shouldClose">閉じる画面の判定（省略時はMessageBoxのみ）</param>
        public ModalCloser(Func<Form, bool> shouldClose = null)
        {
            Captions = new List<string>();
            Messages = new List<string>();
            // Without a predicate, only message boxes are closed.
            _shouldClose = shouldClose ?? IsMessageBox;
            _timer = new Timer { Interval = 50 };
            _timer.Tick += Tick;
            _timer.Start();
        }

        public static bool IsMessageBox(Form f)
        {
            // Recognises the window by its runtime type name containing MessageBox.
            return f.GetType().Name.Contains("MessageBox");
        }

        private void Tick(object sender, EventArgs e)
        {
            List<Form> open = new List<Form>();
            // Copied first, because closing a form changes Application.OpenForms while it is
            // enumerated.
            foreach (Form f in Application.OpenForms) open.Add(f);
            foreach (Form f in open)
            {
                // Hidden forms are skipped; a predicate may act on a form itself and return false
                // to leave it open.
                if (!f.Visible || !_shouldClose(f)) continue;
                Captions.Add(f.Text);
                // The body text comes from the non-public field msgbox_text when the form has one;
                // other windows record null, so Captions and Messages stay in step.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Messages.Add(text != null ? (string)text.GetValue(f) : null);
                // Setting DialogResult to OK answers the window as if OK were pressed, and then it
                // is closed.
                f.DialogResult = DialogResult.OK;
                f.Close();
            }
        }

        public void Dispose()
        {
            // Stopped and disposed so no further Tick closes windows of later tests.
            _timer.Stop();
            _timer.Dispose();
        }
    }

    /// <summary>
    /// 画面の非公開メンバーの操作と、メッセージ処理の待ち合わせ
    /// </summary>
    public static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object target, string name)
        {
            // Looks the field up on the runtime type only, public or not; the name must exist
            // there, and the value is cast to T.
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            // Looks the method up by name alone, so it must not be overloaded; exceptions thrown
            // inside come back wrapped in TargetInvocationException.
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        /// <summary>画面のイベントハンドラを呼ぶ（sender は画面自身）</summary>
        public static void Click(object target, string handler)
        {
            // Passes the target as sender with empty event data.
            Call(target, handler, target, EventArgs.Empty);
        }

        /// <summary>条件が満たされるまでメッセージを処理する（既定5秒）</summary>
        public static bool Pump(Func<bool> until, int ms = 5000)
        {
            // The condition is checked before the deadline, so one that is already true returns
            // true at once. Otherwise each round processes messages and sleeps 20 ms until the
            // condition holds or ms has passed, and then false is returned. Pump(() => false, n)
            // is therefore an n-millisecond wait that keeps messages flowing.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!until())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>少しの間メッセージを処理する（Shown などを通す）</summary>
        public static void Settle(int times = 20)
        {
            // Twenty rounds of message processing with a 10 ms sleep each, about 200 ms at least.
            for (int i = 0; i < times; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>画面を表示して Shown イベントまで処理する</summary>
        public static void ShowForm(Form form)
        {
            form.Show();
            Settle();
        }
    }
}
