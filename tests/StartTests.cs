/*
 * Tests the main window's start-up after the licence step, site management through GenbaAdmForm
 * and GenbaEditForm, stored settings read and written through Program's non-public steps, and the
 * option dialog. Each test sets ConfigClass through TempSite, opens a form and drives its private
 * handlers by reflection with the Ui helpers. A ModalCloser answers modal windows that a handler
 * opens, and its timer runs while the modal loop pumps messages. A predicate passed to the closer
 * can fill a dialog and press its OK button instead of closing it. ConfigClass and the user
 * settings are static and shared, so tests put back values they changed.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Online_RenveLin.SubClass;
using Xunit;
using static Online_RenveLin.Tests.Ui;

namespace Online_RenveLin.Tests
{
    /// <summary>
    /// 起動（ライセンス確認の後）、現場管理、オプション
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Instance members of any visibility, used to reach the protected Control.OnKeyPress.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>現場編集画面に入力して決定ボタンを押す</summary>
        private static Func<Form, bool> FillGenba(string name, string location, string serial)
        {
            // Returned as a ModalCloser predicate. For a GenbaEditForm it fills name, location and
            // serial, sets the start date and runs the OK handler, then returns false so the
            // closer does not close the form itself. Any other form is closed only when it is a
            // message box.
            return f =>
            {
                GenbaEditForm edit = f as GenbaEditForm;
                if (edit == null) return ModalCloser.IsMessageBox(f);
                Field<TextBox>(edit, "textBox_GenbaName").Text = name;
                Field<TextBox>(edit, "textBox_Location").Text = location;
                Field<TextBox>(edit, "textBox_SerialNum").Text = serial;
                edit.StartDate = new DateTime(2026, 12, 1);
                Call(edit, "btnOk_Click", edit, EventArgs.Empty);
                return false;
            };
        }

        [Fact]
        public void MainForm_ShowsSiteBehindLicenceCheck_AndClosesWhenNoSiteIsChosen()
        {
            using (TempSite site = new TempSite())
            {
                using (MainForm main = new MainForm())
                {
                    main.Show();
                    // Settle lets Shown and other queued messages run before the labels are read.
                    Settle();
                    Assert.True(main.Visible);
                    Assert.Equal("現場A", Field<Label>(main, "label_NameGenBa").Text);
                    Assert.Equal("場所1", Field<Label>(main, "label_NameLocation").Text);
                    // The graph scale labels and the PH upper limit show their startup values
                    // before any header is received.
                    Assert.Equal("4.0", Field<Control>(main, "label_GraphPHV00").Text);
                    Assert.Equal("100", Field<Control>(main, "label_GraphDKV10").Text);
                    Assert.Equal("8.6", Field<Label>(main, "label_KiseiMaxPH").Text);
                    // The alarm file named by ConfigClass.AlarmFile is created inside the site
                    // folder.
                    Assert.True(File.Exists(Path.Combine(site.SitePath, ConfigClass.AlarmFile)));
                    main.Close();
                }

                // With no site chosen, the form is expected to open the site management window;
                // this closer closes only that window.
                ConfigClass.GenbaName = "none";
                using (ModalCloser closer = new ModalCloser(f => f is GenbaAdmForm))
                using (MainForm main = new MainForm())
                {
                    main.Show();
                    Settle();
                    // Exactly one window matched and was closed, and the main form then either
                    // disposed itself or stayed hidden.
                    Assert.Single(closer.Captions);
                    Assert.True(main.IsDisposed || !main.Visible);
                }
            }
        }

        /// <summary>Program の起動・終了時の手順を呼ぶ</summary>
        private static void ProgramStep(string step)
        {
            // step must name exactly one static non-public method of Program that takes no
            // arguments.
            typeof(Program).GetMethod(step, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        [Fact]
        public void Settings_FirstStartKeepsDefaultsOfValuesNotYetRead_AndChosenSiteIsReadAtNextStart()
        {
            Properties.Settings settings = Properties.Settings.Default;
            // 新しいユーザーの初回起動と同じ既定値から始める
            settings.Reset();
            try
            {
                using (TempSite site = new TempSite())
                {
                    // 初回起動：保存先だけを設定して保存する（Program.SaveFolderGet と同じ）
                    settings.Reload();
                    settings.SaveFolder = site.SaveFolder;
                    settings.Save();
                    // Reload rereads the saved values, as a new process would at its first start.
                    settings.Reload();
                    ProgramStep("OtherPropertyGet");
                    // After OtherPropertyGet, GenbaName is none and WaveFiles still holds 既定, the
                    // value TempSite set before.
                    Assert.Equal("none", ConfigClass.GenbaName);
                    Assert.Equal("既定", ConfigClass.WaveFiles);

                    // 現場を選んで終了すると、次の起動で読み直される
                    ConfigClass.GenbaName = "現場A";
                    ConfigClass.SerialNum = "12345";
                    ConfigClass.LocationName = "場所1";
                    // PropertySave stores the chosen site; after Reload, OtherPropertyGet must
                    // bring the same site and serial back into ConfigClass.
                    ProgramStep("PropertySave");
                    settings.Reload();
                    ProgramStep("OtherPropertyGet");
                    Assert.Equal("現場A", ConfigClass.GenbaName);
                    Assert.Equal("12345", ConfigClass.SerialNum);
                    Assert.Equal("既定", ConfigClass.WaveFiles);
                }
            }
            finally
            {
                // Reset in finally so the shared user settings return to defaults even when an
                // assertion fails.
                settings.Reset();
            }
        }

        [Fact]
        public void GenbaAdm_NewSelectEditDelete_FollowFoldersListAndConfig()
        {
            // No folders are created here, so only the folders made by the handlers appear under
            // SaveFolder.
            using (TempSite site = new TempSite(createFolders: false))
            using (GenbaAdmForm adm = new GenbaAdmForm())
            {
                ConfigClass.GenbaName = "none";
                adm.Show();
                Settle();

                using (new ModalCloser(FillGenba("現場B", "橋脚", "123")))
                {
                    // The new-site handler opens GenbaEditForm modally; FillGenba fills and
                    // confirms it while the modal loop runs, and the handler has returned before
                    // the closer is disposed.
                    Call(adm, "btnNewGenba_Click", adm, EventArgs.Empty);
                }
                // Serial 123 becomes folder 07123 under the site folder, and the site is added to
                // GenbaList.xml.
                Assert.True(Directory.Exists(Path.Combine(site.SaveFolder, "現場B", "07123")));
                Assert.Contains("現場B", File.ReadAllText(Path.Combine(site.SaveFolder, "GenbaList.xml")));

                // Selecting copies the site into ConfigClass, with the same prefixed serial 07123
                // and the start date written in 年月日 form.
                Call(adm, "btnSelect_Click", adm, EventArgs.Empty);
                Assert.Equal("現場B", ConfigClass.GenbaName);
                Assert.Equal("橋脚", ConfigClass.LocationName);
                Assert.Equal("07123", ConfigClass.SerialNum);
                Assert.Equal("2026年12月01日", ConfigClass.StartDate);

                using (new ModalCloser(FillGenba("現場C", "橋台", "456")))
                {
                    // Editing renames the site folder: 現場B disappears, 現場C holds serial folder
                    // 07456, and the chosen site in ConfigClass follows the edit.
                    Call(adm, "btnEdit_Click", adm, EventArgs.Empty);
                }
                Assert.False(Directory.Exists(Path.Combine(site.SaveFolder, "現場B")));
                Assert.True(Directory.Exists(Path.Combine(site.SaveFolder, "現場C", "07456")));
                Assert.Equal("現場C", ConfigClass.GenbaName);
                Assert.Equal("07456", ConfigClass.SerialNum);

                using (ModalCloser closer = new ModalCloser())
                {
                    // Deleting shows two message boxes, and the closer answers each with OK;
                    // afterwards the folder and the list entry are gone and the chosen site falls
                    // back to none.
                    Call(adm, "btnDelete_Click", adm, EventArgs.Empty);
                    Assert.Equal(2, closer.Captions.Count);
                }
                Assert.False(Directory.Exists(Path.Combine(site.SaveFolder, "現場C")));
                Assert.Equal("none", ConfigClass.GenbaName);
                Assert.DoesNotContain("現場C", File.ReadAllText(Path.Combine(site.SaveFolder, "GenbaList.xml")));
            }
        }

        [Fact]
        public void GenbaEdit_RefusesEmptyNameAndFolderCharacters()
        {
            using (TempSite site = new TempSite(createFolders: false))
            using (GenbaEditForm edit = new GenbaEditForm(true))
            {
                edit.Show();
                Field<TextBox>(edit, "textBox_Location").Text = "橋脚";
                Field<TextBox>(edit, "textBox_SerialNum").Text = "123";
                using (ModalCloser closer = new ModalCloser())
                {
                    // With the site name empty, OK shows one message, leaves DialogResult at None
                    // so the dialog stays open, and writes nothing into SaveFolder.
                    Call(edit, "btnOk_Click", edit, EventArgs.Empty);
                    Assert.Equal(new[] { "現場名を入力してください。" }, closer.Messages.ToArray());
                }
                Assert.Equal(DialogResult.None, edit.DialogResult);
                Assert.Empty(Directory.GetFileSystemEntries(site.SaveFolder));

                TextBox name = Field<TextBox>(edit, "textBox_GenbaName");
                KeyPressEventArgs slash = new KeyPressEventArgs('/');
                KeyPressEventArgs letter = new KeyPressEventArgs('A');
                // OnKeyPress is protected, so it is invoked by reflection to raise the text box's
                // KeyPress handlers. '/' is one of the invalid file name characters that TempSite
                // put in NotNames and is marked Handled, while 'A' passes through.
                typeof(Control).GetMethod("OnKeyPress", Any).Invoke(name, new object[] { slash });
                typeof(Control).GetMethod("OnKeyPress", Any).Invoke(name, new object[] { letter });
                Assert.True(slash.Handled);
                Assert.False(letter.Handled);
            }
        }

        [Fact]
        public void Options_BlankMailSettingsWithBlankPort_AreSaved()
        {
            using (TempSite site = new TempSite())
            using (OptionForm form = new OptionForm())
            {
                // ShowForm shows the dialog and processes queued messages before any field is
                // changed.
                ShowForm(form);
                Field<TextBox>(form, "textBox_FromMailAddress").Text = "";
                Field<TextBox>(form, "textBox_PortNum").Text = "";
                // A blank sender address and a blank port are still accepted: OK sets DialogResult
                // and Smtp.xml is written to SaveFolder.
                Click(form, "btnOk_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.True(File.Exists(Path.Combine(site.SaveFolder, "Smtp.xml")));
            }
        }

        [Fact]
        public void Options_SavedAndReloadedByMainWindow()
        {
            using (TempSite site = new TempSite())
            using (MainForm main = new MainForm())
            {
                main.Show();
                Settle();
                // The predicate fills the OptionForm once it is open inside ShowDialog and runs
                // its OK handler; it returns false, so the dialog closes through its own
                // DialogResult.
                using (new ModalCloser(f =>
                {
                    OptionForm op = f as OptionForm;
                    if (op == null) return false;
                    Field<RadioButton>(op, "radioButton_WakeupRule3").Checked = true;
                    Field<CheckBox>(op, "checkBox_Help").Checked = false;
                    Field<TextBox>(op, "textBox_FromMailAddress").Text = "from@example.com";
                    Field<TextBox>(op, "textBox_SmtpServer").Text = "127.0.0.1";
                    Field<TextBox>(op, "textBox_PortNum").Text = "2525";
                    Field<Panel>(op, "panel_DataLineColorPH").BackColor = System.Drawing.Color.Lime;
                    Call(op, "btnOk_Click", op, EventArgs.Empty);
                    return false;
                }))
                using (OptionForm form = new OptionForm())
                {
                    // ShowDialog returns only after the OK handler has set DialogResult, since the
                    // closer never closes this form.
                    Assert.Equal(DialogResult.OK, form.ShowDialog());
                }
                // The choices reach ConfigClass at once, and the SMTP values are written to
                // Smtp.xml.
                Assert.True(ConfigClass.OpStartFlag);
                Assert.False(ConfigClass.OpHelpFlag);
                Assert.True(File.Exists(Path.Combine(site.SaveFolder, "Smtp.xml")));

                // These main-window methods reread the stored options; afterwards the server,
                // port, sender, PH line colour and tooltip state match what was entered.
                Call(main, "SmtpSetting");
                Call(main, "ColorSetting");
                Call(main, "HelpSetting");
                Assert.Equal("127.0.0.1", ConfigClass.SmtpServer);
                Assert.Equal(2525, ConfigClass.SmtpPort);
                Assert.Equal("from@example.com", ConfigClass.FromAddress);
                Assert.Equal(System.Drawing.Color.Lime.ToArgb(), Field<ColorItem>(main, "_colorItem").DataLinePH);
                Assert.False(Field<ToolTip>(main, "toolTip").Active);
                // OpStartFlag is static, so it is put back to keep the choice out of other tests.
                ConfigClass.OpStartFlag = false;
                main.Close();
            }
        }
    }
}
