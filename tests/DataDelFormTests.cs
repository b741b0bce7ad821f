/*
 * Tests the day-data deletion form against a temporary site that holds three day folders and a set
 * of settings files. MakeSite builds the site. DeleteFirstTwo shows the form, runs its Shown
 * handler, ticks the first two days and presses delete. AssertSettingsKept checks that no settings
 * file was removed. The deletion tests differ only in how the ModalCloser answers the confirmation
 * box, and the last test runs with no instrument folder at all.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Online_RenveLin.Tests.Ui;

namespace Online_RenveLin.Tests
{
    public class DataDelFormTests
    {
        /// <summary>
        /// Folder names in yyyyMMdd form, in the ascending order the list is expected to show them.
        /// </summary>
        private static readonly string[] Days = { "20261201", "20261202", "20261203" };

        /// <summary>
        /// 日付フォルダ3つと設定ファイルを持つ現場を作る
        /// </summary>
        private static TempSite MakeSite()
        {
            TempSite site = new TempSite();
            foreach (string d in Days)
            {
                Directory.CreateDirectory(Path.Combine(site.SerialPath, d));
                // Each day gets one data file named in the start_end pattern of a data block, so
                // the deleted folder is not empty.
                File.WriteAllText(Path.Combine(site.SerialPath, d, d + "0000_" + d + "000000.xml"), "<x/>");
            }
            // Settings live both in the site folder and in the save folder, and AssertSettingsKept
            // checks both sets after every deletion attempt.
            foreach (string f in new[] { "AlarmSetting_v2.xml", "AutoSetting.xml" })
                File.WriteAllText(Path.Combine(site.SitePath, f), "<x/>");
            foreach (string f in new[] { "GenbaList.xml", "Smtp.xml", "Color.xml" })
                File.WriteAllText(Path.Combine(site.SaveFolder, f), "<x/>");
            return site;
        }

        /// <summary>
        /// 画面を開き、先頭2日を選んで削除ボタンを押す
        /// </summary>
        private static CheckedListBox DeleteFirstTwo(DataDelForm frm)
        {
            frm.Show();
            Click(frm, "DataDelForm_Shown");
            CheckedListBox list = (CheckedListBox)frm.Controls["checkedListBox_Days"];
            // Before anything is ticked, the list must hold exactly the three folder names in this
            // order.
            Assert.Equal(Days, list.Items.Cast<string>());
            list.SetItemChecked(0, true);
            list.SetItemChecked(1, true);
            Click(frm, "btnDelete_Click");
            return list;
        }

        private static void AssertSettingsKept(TempSite site)
        {
            Assert.True(File.Exists(Path.Combine(site.SitePath, "AlarmSetting_v2.xml")));
            Assert.True(File.Exists(Path.Combine(site.SitePath, "AutoSetting.xml")));
            foreach (string f in new[] { "GenbaList.xml", "Smtp.xml", "Color.xml" })
                Assert.True(File.Exists(Path.Combine(site.SaveFolder, f)));
        }

        [Fact]
        public void Delete_ConfirmedRemovesChosenDaysOnly()
        {
            using (TempSite site = MakeSite())
            using (DataDelForm frm = new DataDelForm())
            using (ModalCloser closer = new ModalCloser())
            {
                CheckedListBox list = DeleteFirstTwo(frm);
                // Exactly one modal appears, the deletion confirmation, and with the default
                // closer the deletion goes through.
                Assert.Equal(new[] { "データ削除" }, closer.Captions);
                Assert.False(Directory.Exists(Path.Combine(site.SerialPath, Days[0])));
                Assert.False(Directory.Exists(Path.Combine(site.SerialPath, Days[1])));
                Assert.True(File.Exists(Path.Combine(site.SerialPath, Days[2], Days[2] + "0000_" + Days[2] + "000000.xml")));
                // The list is reloaded after deleting, so only the unticked third day remains in
                // it.
                Assert.Equal(new[] { Days[2] }, list.Items.Cast<string>());
                AssertSettingsKept(site);
            }
        }

        [Fact]
        public void Delete_CancelledKeepsEverything()
        {
            using (TempSite site = MakeSite())
            using (DataDelForm frm = new DataDelForm())
            using (ModalCloser closer = new ModalCloser(f =>
            {
                // Cancelling the message box must stop the whole deletion, so all three folders
                // and the settings stay.
                if (ModalCloser.IsMessageBox(f)) { f.DialogResult = DialogResult.Cancel; f.Close(); }
                return false;
            }))
            {
                DeleteFirstTwo(frm);
                foreach (string d in Days)
                    Assert.True(Directory.Exists(Path.Combine(site.SerialPath, d)));
                AssertSettingsKept(site);
            }
        }

        [Fact]
        public void Shown_MissingInstrumentFolderListsNothing()
        {
            // No folders are created, so the Shown handler must cope with a missing instrument
            // folder and leave the list empty.
            using (new TempSite(createFolders: false))
            using (DataDelForm frm = new DataDelForm())
            {
                Click(frm, "DataDelForm_Shown");
                Assert.Empty(((CheckedListBox)frm.Controls["checkedListBox_Days"]).Items);
            }
        }
    }
}
