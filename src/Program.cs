/*
 * Starts the application only when AssistClass.UsbCodeCheck() returns true, and lets only one
 * instance run at a time through a named system mutex. Before the main form opens, saved user
 * settings are copied into static ConfigClass fields. The order matters: the output folder is
 * resolved first because the site and instrument checks build their paths from it. When the form
 * closes, normally or after an exception, the mutex is released and the ConfigClass values are
 * written back to the settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Online_RenveLin.SubClass;

namespace Online_RenveLin
{
    static class Program
    {
        /// <summary>
        /// 多重起動禁止用Mutex
        /// </summary>
        private static Mutex _mutexObject;

        /// <summary>
        /// アプリケーションのメインエントリから呼び出される予約語。 
        /// </summary>
        [STAThread]
        static void Main()
        {

            //USBコードチェック
            if (AssistClass.UsbCodeCheck())
            {

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // The mutex is created without initial ownership, so WaitOne(0) tries to take it
                // without waiting and returns false at once if another process running this
                // program holds the same name.
                _mutexObject = new Mutex(false, "Online-RenveLin");
                if (_mutexObject.WaitOne(0, false))
                {
                    SaveFolderGet();            //出力先フォルダ名
                    OtherPropertyGet();         //現場名、測定日、計測器番号、測定箇所番号、
                    NoNamesSetting();

                    try
                    {
                        // An exception escaping the message loop is shown in a dialog instead of
                        // ending the process, and the finally block still releases the mutex and
                        // saves settings.
                        Application.Run(new MainForm());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    finally
                    {
                        _mutexObject.ReleaseMutex();
                        PropertySave();
                    }


                }
                else
                {
                    MessageBox.Show("すでに起動しています。2つ同時には起動できません。"
                    , "多重起動禁止", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                // Close runs in both branches, so the handle is disposed whether or not this
                // instance acquired the mutex.
                _mutexObject.Close();

            }
        }

        /// <summary>
        /// 出力フォルダ名
        /// </summary>
        private static void SaveFolderGet()
        {
            string SaveFolderName = Properties.Settings.Default.SaveFolder;

            // "none" marks an unset folder; the default becomes Documents\Online-RenveLin and is saved
            // so later runs reuse it.
            if (SaveFolderName == "none")
            {
                SaveFolderName = Path.Combine(Environment.GetFolderPath
                    (Environment.SpecialFolder.Personal), ("Online-RenveLin"));
                Properties.Settings.Default.SaveFolder = SaveFolderName;
                Properties.Settings.Default.Save();
            }

            // The folder from settings may have been deleted since it was saved, so it is checked
            // and recreated on every start, not only when the default is first assigned.
            if (!Directory.Exists(SaveFolderName))
            {
                Directory.CreateDirectory(SaveFolderName);
            }
            ConfigClass.SaveFolder = SaveFolderName;
        }


        /// <summary>
        /// 現場名、測定日、計測器番号、測定箇所番号の取得
        /// </summary>
        private static void OtherPropertyGet()
        {
            ConfigClass.GenbaName = Properties.Settings.Default.GenbaName;
            ConfigClass.LocationName = Properties.Settings.Default.LocationName;
            ConfigClass.SerialNum = Properties.Settings.Default.SerialNum;
            ConfigClass.StartDate = Properties.Settings.Default.StartDate;
            ConfigClass.WaveFiles = Properties.Settings.Default.WaveFiles;

            // Example: SaveFolder C:\Docs\Online-RenveLin, GenbaName A, SerialNum 01 gives the
            // site path ...\A and the instrument path ...\A\01. If ...\A is missing, all four
            // values become "none". If only ...\A\01 is missing, the instrument and location
            // become "none" but the site and date are kept.
            string GenbaPath = Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName);
            string SerialPath = Path.Combine(GenbaPath, ConfigClass.SerialNum);
            if (!Directory.Exists(GenbaPath))
            {
                ConfigClass.GenbaName = "none";
                ConfigClass.SerialNum = "none";
                ConfigClass.LocationName = "none";
                ConfigClass.StartDate = "none";
            }
            else
            {
                if (!Directory.Exists(SerialPath))
                {
                    ConfigClass.SerialNum = "none";
                    ConfigClass.LocationName = "none";
                }
            }

            //[現場名,計測器の番号]を入力しない・・・測定前に画面から入力するか否か
            ConfigClass.OpGenbaFlag = Properties.Settings.Default.OpGenbaFlag;
            //文章をスキップするか否か
            ConfigClass.OpHelpFlag = Properties.Settings.Default.OpHelpFlag;
            //[起動後：データ収録・データ調査]を表示するか否か
            ConfigClass.OpStartFlag = Properties.Settings.Default.OpStartFlag;
        }


        /// <summary>
        /// ファイル名に使用できない特殊文字
        /// </summary>
        private static void NoNamesSetting()
        {
            // The OS's invalid file-name characters are copied, then '.' and ',' are added. The
            // combined array goes to ConfigClass.NotNames for other code to use.
            List<char> NotNameList = new List<char>();
            char[] NameChars = Path.GetInvalidFileNameChars();

            foreach (char NotName in NameChars)
            {
                NotNameList.Add(NotName);
            }
            NotNameList.Add('.');
            NotNameList.Add(',');

            ConfigClass.NotNames = NotNameList.ToArray();
        }


        /// <summary>
        /// ユーザーの設定を保存
        /// </summary>
        private static void PropertySave()
        {
            Properties.Settings.Default.OpGenbaFlag = ConfigClass.OpGenbaFlag;
            Properties.Settings.Default.OpHelpFlag = ConfigClass.OpHelpFlag;
            Properties.Settings.Default.OpStartFlag = ConfigClass.OpStartFlag;
            Properties.Settings.Default.WaveFiles = ConfigClass.WaveFiles;
            // With OpGenbaFlag set, the site name is stored as "none" rather than the current
            // value. The instrument, location and date are saved either way.
            if (ConfigClass.OpGenbaFlag)
            {
                Properties.Settings.Default.GenbaName = "none";
            }
            else
            {
                Properties.Settings.Default.GenbaName = ConfigClass.GenbaName;
            }

            Properties.Settings.Default.SerialNum = ConfigClass.SerialNum;
            Properties.Settings.Default.LocationName = ConfigClass.LocationName;
            Properties.Settings.Default.StartDate = ConfigClass.StartDate;
            // Save persists all the values assigned above in one call, so nothing changed before
            // this line is kept if the call is skipped.
            Properties.Settings.Default.Save();
        }
    }
}
