/*
 * Keeps the program's shared settings in one static class and saves the alarm and scheduled-output
 * settings to XML files in a per-site folder. That folder is ConfigClass.SaveFolder combined with
 * ConfigClass.GenbaName, so both must be set before an AlarmObject is built or
 * AutoItem.LoadFromFile runs. AlarmObject reads AlarmSetting_v2.xml into two AlarmItem objects,
 * one for "pH" and one for "濁度", or creates the file with defaults. Callers change those items in
 * place and then call SaveToFile. AssistClass holds unrelated helpers: a USB key check, a
 * key-press filter, time rounding, sending mail through the SMTP settings in ConfigClass, and
 * deleting old setting files.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// Process-wide settings with no initial values, so strings read null and numbers and flags
    /// read zero or false until other code assigns them. The fields are plain statics with no
    /// locking, and a value set anywhere is seen everywhere.
    /// </summary>
    static class ConfigClass
    {
        #region 色の定義
        //色の定義
        public static readonly Color DATA_LINE_COLOR_PH = Color.Red;         //pHデータの線
        public static readonly Color KISEI_LINE_COLOR_PH = Color.Orange;     //pH規制値の線
        public static readonly Color STATUS_COLOR_PH = Color.Orange;         //グラフ上のpH状態表示文字の色

        public static readonly Color DATA_LINE_COLOR_DK = Color.Blue;        //濁度データの線
        public static readonly Color KISEI_LINE_COLOR_DK = Color.Cyan;     //濁度規制値の線
        public static readonly Color STATUS_COLOR_DK = Color.Cyan;           //グラフ上の濁度状態表示文字の色

        public static readonly Color MAINTENANCE_COLOR = Color.Green;        //メンテナンスモードの時の文字の色
        #endregion

        private static string _saveFolder;
        /// <summary>
        /// The root folder; the code here always combines it with GenbaName to build the folder
        /// holding AlarmSetting_v2.xml and AutoSetting.xml. Path.Combine throws
        /// ArgumentNullException when either is null, so both must be assigned first.
        /// </summary>
        public static string SaveFolder
        {
            get { return _saveFolder; }
            set { _saveFolder = value; }
        }

        private static string _genbaName;
        public static string GenbaName
        {
            get { return _genbaName; }
            set { _genbaName = value; }
        }

        private static string _locationName;
        public static string LocationName
        {
            get { return _locationName; }
            set { _locationName = value; }
        }

        private static string _serialNum;
        public static string SerialNum
        {
            get { return _serialNum; }
            set { _serialNum = value; }
        }

        private static string _startDate;
        public static string StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        private static bool _opGenbaFlag;
        public static bool OpGenbaFlag
        {
            get { return _opGenbaFlag; }
            set { _opGenbaFlag = value; }
        }

        private static bool _opHelpFlag;
        public static bool OpHelpFlag
        {
            get { return _opHelpFlag; }
            set { _opHelpFlag = value; }
        }

        private static bool _opStartFlag;
        public static bool OpStartFlag
        {
            get { return _opStartFlag; }
            set { _opStartFlag = value; }
        }

        private static char[] _notNames;
        /// <summary>
        /// The characters KeyCheck rejects. It must be assigned before KeyCheck runs, because a
        /// foreach over a null array throws NullReferenceException.
        /// </summary>
        public static char[] NotNames
        {
            get { return _notNames; }
            set { _notNames = value; }
        }

        /// <summary>
        /// アラーム設定ファイル名_v2
        /// </summary>
        public static readonly string AlarmFile = "AlarmSetting_v2.xml";
        private static string _fromAddress;
        public static string FromAddress
        {
            get { return _fromAddress; }
            set { _fromAddress = value; }
        }
        private static string _smtpServer;
        /// <summary>
        /// SendMail reads the server, port, SSL flag and credentials again on every call, so a
        /// change here applies to the next mail sent.
        /// </summary>
        public static string SmtpServer
        {
            get { return _smtpServer; }
            set { _smtpServer = value; }
        }
        private static int _smtpPort;
        public static int SmtpPort
        {
            get { return _smtpPort; }
            set { _smtpPort = value; }
        }
        private static bool _sslFlag;
        public static bool SslFlag
        {
            get { return _sslFlag; }
            set { _sslFlag = value; }
        }
        private static bool _ninFlag;
        /// <summary>
        /// Only when this is true does SendMail attach SmtpUser and SmtpPass as credentials.
        /// Otherwise it sends with no credentials, because it also turns off default credentials.
        /// </summary>
        public static bool NinFlag
        {
            get { return _ninFlag; }
            set { _ninFlag = value; }
        }
        private static string _smtpUser;
        public static string SmtpUser
        {
            get { return _smtpUser; }
            set { _smtpUser = value; }
        }
        private static string _smtpPass;
        public static string SmtpPass
        {
            get { return _smtpPass; }
            set { _smtpPass = value; }
        }
        private static string _waveFiles;
        public static string WaveFiles
        {
            get { return _waveFiles; }
            set { _waveFiles = value; }
        }
    }

    /// <summary>
    /// Holds seven int entries whose names match the seven color constants in ConfigClass, one per
    /// graph element.
    /// </summary>
    public class ColorItem
    {
        int _dataLinePH;
        public int DataLinePH
        {
            get { return _dataLinePH; }
            set { _dataLinePH = value; }
        }
        int _kiseiLinePH;
        public int KiseiLinePH
        {
            get { return _kiseiLinePH; }
            set { _kiseiLinePH = value; }
        }
        int _statusPH;
        public int StatusPH
        {
            get { return _statusPH; }
            set { _statusPH = value; }
        }
        int _dataLineDK;
        public int DataLineDK
        {
            get { return _dataLineDK; }
            set { _dataLineDK = value; }
        }
        int _kiseiLineDK;
        public int KiseiLineDK
        {
            get { return _kiseiLineDK; }
            set { _kiseiLineDK = value; }
        }
        int _statusDK;
        public int StatusDK
        {
            get { return _statusDK; }
            set { _statusDK = value; }
        }
        int _maintenance;
        public int Maintenance
        {
            get { return _maintenance; }
            set { _maintenance = value; }
        }
        /// <summary>
        /// Every entry starts at -1 rather than the int default of 0.
        /// </summary>
        public ColorItem()
        {
            _dataLinePH = -1;
            _kiseiLinePH = -1;
            _statusPH = -1;
            _dataLineDK = -1;
            _kiseiLineDK = -1;
            _statusDK = -1;
            _maintenance = -1;
        }
    }

    /// <summary>
    /// Building one reads the site's alarm file at once, so the ConfigClass paths must already be
    /// set. DK and PH return the same AlarmItem instances on each call; changes made through them
    /// reach the file only when SaveToFile is called.
    /// </summary>
    public class AlarmObject
    {
        #region プロパティ
        /// <summary>
        /// The in-memory copy of the alarm file. SaveToFile clears it and rebuilds it from the
        /// items on every save.
        /// </summary>
        private Online_RenveLin.DataSet.AlarmDataSet _dsAlarm;
        private AlarmItem _alarmItemDK;
        private AlarmItem _alarmItemPH;
        /// <summary>
        /// The two patrol-light values have no public accessor. They are only read from the first
        /// TPATLITE row, defaulted, and written back by SaveToFile.
        /// </summary>
        private string _portNum;
        private int _pattime;

        public AlarmItem DK
        {
            get { return _alarmItemDK; }
        }

        public AlarmItem PH
        {
            get { return _alarmItemPH; }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AlarmObject()
        {
            _dsAlarm = new Online_RenveLin.DataSet.AlarmDataSet();
            _alarmItemDK = new AlarmItem();
            _alarmItemPH = new AlarmItem();

            // Runs after both items exist, because loading writes into them.
            loadFromFile();
        }

        /// <summary>
        /// アラーム設定をファイルから読み込み
        /// </summary>
        private void loadFromFile()
        {
            string dirPath = System.IO.Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName);
            try
            {
                // Deletes any AlarmSetting*.xml in the site folder other than the current file
                // name. Every exception is swallowed, such as a missing folder or a locked file,
                // so loading goes on either way.
                AssistClass.OldSettingDel(dirPath, "AlarmSetting*.xml", ConfigClass.AlarmFile);
            }
            catch { }

            string saveFile = System.IO.Path.Combine(dirPath, ConfigClass.AlarmFile);

            //ファイルが存在するか
            if (System.IO.File.Exists(saveFile))
            {
                //存在した場合
                //ファイルからデータセットに読み込み
                _dsAlarm.ReadXml(saveFile);

                //上限下限の取得
                foreach (Online_RenveLin.DataSet.AlarmDataSet.TALARMRow dr in _dsAlarm.TALARM.Rows)
                {
                    // Rows are matched by their exact Taisyou text and any other value is ignored.
                    // If two rows share a target the later one wins, and a target with no row
                    // keeps the AlarmItem constructor values (Min -1, Max 500).
                    if (dr.Taisyou == "pH")
                    {
                        _alarmItemPH.Flag = dr.AlarmFlag;
                        _alarmItemPH.Min = dr.MinData;
                        _alarmItemPH.Max = dr.MaxData;
                        _alarmItemPH.Iro = dr.IroName;
                        _alarmItemPH.Kisei = dr.KiseiFlag;
                    }
                    else if (dr.Taisyou == "濁度")
                    {
                        _alarmItemDK.Flag = dr.AlarmFlag;
                        _alarmItemDK.Min = dr.MinData;
                        _alarmItemDK.Max = dr.MaxData;
                        _alarmItemDK.Iro = dr.IroName;
                        _alarmItemDK.Kisei = dr.KiseiFlag;
                    }
                }

                //パトライト取得
                if (_dsAlarm.TPATLITE.Rows.Count > 0)
                {
                    // Only the first row is used. With an empty table, _portNum stays null and
                    // _pattime stays 0.
                    Online_RenveLin.DataSet.AlarmDataSet.TPATLITERow dr = (Online_RenveLin.DataSet.AlarmDataSet.TPATLITERow)_dsAlarm.TPATLITE.Rows[0];
                    _portNum = dr.PortNum;
                    _pattime = dr.PatTime;
                }
                //ファイルから取得した値を使う
            }
            else
            {
                //存在しなかった場合
                //デフォルト値を設定
                //ファイルに保存
                _dsAlarm.TALARM.Rows.Add(AlarmPHDefault());
                // Each default method resets the live item and returns a detached row that must be
                // added here.
                _dsAlarm.TALARM.Rows.Add(AlarmDKDefault());
                _dsAlarm.TPATLITE.Rows.Add(AlarmPatliteDefault());
                // SaveToFile clears the data set and rebuilds it from the items, which now hold
                // the defaults, so the new file gets exactly those values. If the site folder does
                // not exist the write throws, and the exception leaves the constructor.
                SaveToFile();
            }
        }

        /// <summary>
        /// pH用アラーム設定をデフォルトに戻す
        /// </summary>
        /// <returns></returns>
        private Online_RenveLin.DataSet.AlarmDataSet.TALARMRow AlarmPHDefault()
        {
            _alarmItemPH.Flag = false;
            _alarmItemPH.Min = 58;
            _alarmItemPH.Max = 86;
            _alarmItemPH.Iro = "黄";
            _alarmItemPH.Kisei = true;
            // The row comes from NewTALARMRow and is not yet in the table; the caller adds it.
            Online_RenveLin.DataSet.AlarmDataSet.TALARMRow dr = _dsAlarm.TALARM.NewTALARMRow();
            dr.Taisyou = "pH";
            dr.AlarmFlag = _alarmItemPH.Flag;
            dr.MinData = _alarmItemPH.Min;
            dr.MaxData = _alarmItemPH.Max;
            dr.IroName = _alarmItemPH.Iro;
            dr.KiseiFlag = _alarmItemPH.Kisei;

            return dr;
        }
        /// <summary>
        /// 濁度用アラーム設定をデフォルトに戻す
        /// </summary>
        /// <returns></returns>
        private Online_RenveLin.DataSet.AlarmDataSet.TALARMRow AlarmDKDefault()
        {
            _alarmItemDK.Flag = false;
            _alarmItemDK.Min = 25;
            _alarmItemDK.Max = 25;
            _alarmItemDK.Iro = "赤";
            _alarmItemDK.Kisei = true;
            Online_RenveLin.DataSet.AlarmDataSet.TALARMRow dr = _dsAlarm.TALARM.NewTALARMRow();
            dr.Taisyou = "濁度";
            dr.AlarmFlag = _alarmItemDK.Flag;
            dr.MinData = _alarmItemDK.Min;
            dr.MaxData = _alarmItemDK.Max;
            dr.IroName = _alarmItemDK.Iro;
            dr.KiseiFlag = _alarmItemDK.Kisei;

            return dr;
        }

        /// <summary>
        /// Patlite用アラーム設定をデフォルトに戻す
        /// </summary>
        /// <returns></returns>
        private Online_RenveLin.DataSet.AlarmDataSet.TPATLITERow AlarmPatliteDefault()
        {
            // The default port text "接続なし" and the time of 5 are stored in the fields as well as
            // in the row, so a later SaveToFile writes them again.
            _portNum = "接続なし";
            _pattime = 5;
            Online_RenveLin.DataSet.AlarmDataSet.TPATLITERow dr = _dsAlarm.TPATLITE.NewTPATLITERow();
            dr.PortNum = _portNum;
            dr.PatTime = _pattime;

            return dr;
        }

        /// <summary>
        /// pH用下限上限アラーム設定を保存
        /// </summary>
        /// <returns></returns>
        private Online_RenveLin.DataSet.AlarmDataSet.TALARMRow AlarmPHSave()
        {
            // Copies the current PH item into a new detached row, with the same columns the
            // default method sets. Nothing else changes.
            Online_RenveLin.DataSet.AlarmDataSet.TALARMRow dr = _dsAlarm.TALARM.NewTALARMRow();
            dr.AlarmFlag = _alarmItemPH.Flag;
            dr.Taisyou = "pH";
            dr.MinData = _alarmItemPH.Min;
            dr.MaxData = _alarmItemPH.Max;
            dr.IroName = _alarmItemPH.Iro;
            dr.KiseiFlag = _alarmItemPH.Kisei;

            return dr;
        }

        /// <summary>
        /// 濁度用下限上限アラーム設定を保存
        /// </summary>
        /// <returns></returns>
        private Online_RenveLin.DataSet.AlarmDataSet.TALARMRow AlarmDKSave()
        {
            // Same as AlarmPHSave but for the DK item and the "濁度" target.
            Online_RenveLin.DataSet.AlarmDataSet.TALARMRow dr = _dsAlarm.TALARM.NewTALARMRow();
            dr.AlarmFlag = _alarmItemDK.Flag;
            dr.Taisyou = "濁度";
            dr.MinData = _alarmItemDK.Min;
            dr.MaxData = _alarmItemDK.Max;
            dr.IroName = _alarmItemDK.Iro;
            dr.KiseiFlag = _alarmItemDK.Kisei;

            return dr;
        }

        /// <summary>
        /// アラーム設定をファイルに保存する
        /// </summary>
        public void SaveToFile()
        {
            // Clearing every table first means each save writes exactly two TALARM rows and one
            // TPATLITE row, so rows never pile up over repeated saves.
            _dsAlarm.Clear();
            _dsAlarm.TALARM.NewTALARMRow();
            // The rows are added pH first, then 濁度. loadFromFile matches rows by Taisyou, so the
            // order does not matter when reading back.
            _dsAlarm.TALARM.Rows.Add(AlarmPHSave());
            _dsAlarm.TALARM.Rows.Add(AlarmDKSave());

            Online_RenveLin.DataSet.AlarmDataSet.TPATLITERow drP = _dsAlarm.TPATLITE.NewTPATLITERow();
            drP.PortNum = _portNum;
            drP.PatTime = _pattime;
            _dsAlarm.TPATLITE.Rows.Add(drP);


            // Overwrites the same path loadFromFile reads, built from ConfigClass again at the
            // time of the call.
            _dsAlarm.WriteXml(System.IO.Path.Combine(System.IO.Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName), ConfigClass.AlarmFile));
        }
    }

    /// <summary>
    /// One target's alarm settings. The constructor values only remain when the file has no row for
    /// that target.
    /// </summary>
    public  class AlarmItem
    {
        bool _flag;
        public bool Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        string _iro;
        public string Iro
        {
            get { return _iro; }
            set { _iro = value; }
        }
        int _min;
        public int Min
        {
            get { return _min; }
            set { _min = value; }
        }
        int _max;
        public int Max
        {
            get { return _max; }
            set { _max = value; }
        }
        bool _kisei;
        public bool Kisei
        {
            get { return _kisei; }
            set { _kisei = value; }
        }

        public AlarmItem()
        {
            _flag = false;
            _iro = "";
            _min = -1;
            _max = 500;
            _kisei = true;
        }
    }

    /// <summary>
    /// One boolean per target. Both start false.
    /// </summary>
    public class AlarmFlags
    {
        bool _ph;
        public bool PH
        {
            get { return _ph; }
            set { _ph = value; }
        }

        bool _dk;
        public bool DK
        {
            get { return _dk; }
            set { _dk = value; }
        }

        public AlarmFlags()
        {
            _ph = false;
            _dk = false;
        }
    }

    #region 定時出力機能
    /// <summary>
    /// Scheduled-output settings. The constructor sets defaults, and LoadFromFile overwrites them
    /// when AutoSetting.xml exists and has a TAUTO row.
    /// </summary>
    public class AutoItem
    {
        bool _autoFlag;
        public bool AutoFlag
        {
            get { return _autoFlag; }
            set { _autoFlag = value; }
        }
        string _startTimeStr;
        public string StartTimeStr
        {
            get { return _startTimeStr; }
            set { _startTimeStr = value; }
        }
        string _endTimeStr;
        public string EndTimeStr
        {
            get { return _endTimeStr; }
            set { _endTimeStr = value; }
        }
        bool _printDateFlag;
        public bool PrintDateFlag
        {
            get { return _printDateFlag; }
            set { _printDateFlag = value; }
        }
        int _gpMinFlag;
        /// <summary>
        /// Filled from the EnzanType column when loaded, and defaults to 1.
        /// </summary>
        public int GpMinFlag
        {
            get { return _gpMinFlag; }
            set { _gpMinFlag = value; }
        }
        bool _avgPH;
        public bool AvgDK
        {
            get { return _avgDK; }
            set { _avgDK = value; }
        }
        bool _avgDK;
        public bool AvgPH
        {
            get { return _avgPH; }
            set { _avgPH = value; }
        }
        bool _exceptOutOfLimit;
        public bool ExceptOutOfLimit
        {
            get { return _exceptOutOfLimit; }
            set { _exceptOutOfLimit = value; }
        }
        bool _exceptMaintenance;
        public bool ExceptMaintenance
        {
            get { return _exceptMaintenance; }
            set { _exceptMaintenance = value; }
        }

        string _tokki;
        public string Tokki
        {
            get { return _tokki; }
            set { _tokki = value; }
        }

        /// <summary>
        /// Created with the object, so it is never null unless a caller assigns null through the
        /// setter.
        /// </summary>
        List<string> _autoAddress = new List<string>();
        public List<string> ToAddressCollection
        {
            get { return _autoAddress; }
            set { _autoAddress = value; }
        }

        public AutoItem()
        {
            _autoFlag = false;
            _startTimeStr = "";
            _endTimeStr = "";
            _printDateFlag = false;
            _gpMinFlag = 1;
            _avgDK = true;
            _avgPH = true;
            _exceptOutOfLimit = false;
            _exceptMaintenance = false;
            _tokki = "";
            _autoAddress.Clear();
        }

        /// <summary>
        /// 定時設定をファイルから読み込み
        /// </summary>
        public void LoadFromFile()
        {
            // A fixed file name in the same site folder as the alarm file, and no old-file cleanup
            // is done for it.
            string filePath = System.IO.Path.Combine(System.IO.Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName), "AutoSetting.xml");

            // When the file is missing, every field keeps its constructor value and nothing is
            // written.
            if (System.IO.File.Exists(filePath))
            {
                // The data set is disposed at the end of the using block; the values are copied
                // into fields before then.
                using (Online_RenveLin.DataSet.AutoDataSet autoDataSet = new Online_RenveLin.DataSet.AutoDataSet())
                {
                    autoDataSet.ReadXml(filePath);
                    // Only the first TAUTO row is read; any others are ignored.
                    if (autoDataSet.TAUTO.Rows.Count > 0)
                    {
                        DataSet.AutoDataSet.TAUTORow dr = (DataSet.AutoDataSet.TAUTORow)autoDataSet.TAUTO.Rows[0];
                        _autoFlag = dr.AutoFlag;
                        _startTimeStr = dr.StartTime;
                        _endTimeStr = dr.EndTime;
                        _printDateFlag = dr.PrintDateFlag;
                        _gpMinFlag = dr.EnzanType;
                        _exceptOutOfLimit = dr.ExceptOutOfLimitFlag;
                        _exceptMaintenance = dr.ExceptMaintenanceFlag;
                        _avgPH = dr.AvgPHFlag;
                        _avgDK = dr.AvgDKFlag;
                        _tokki = dr.Tokki;
                    }
                    // Addresses are appended to the existing list without clearing it, so calling
                    // LoadFromFile twice on one instance adds each address a second time.
                    foreach (DataSet.AutoDataSet.TMAILRow dr in autoDataSet.TMAIL.Rows)
                    {
                        _autoAddress.Add(dr.AutoAddress);
                    }
                }
            }
        }
    }
    #endregion


    /// <summary>
    /// Stateless helpers. The mail and key-filter methods depend on values in ConfigClass being set
    /// first.
    /// </summary>
    static class AssistClass
    {
        #region USBキー
        /// <summary>
        /// USBキーの刺さりを確認する
        /// </summary>
        /// <returns>true:成功 false:キーが刺さっていない</returns>
        private static bool CheckUsbKey(int userCode)
        {
            // A new key object is created for each check. The firm code, user code, algorithm
            // version and subsystem are all set before CheckBox runs.
            WIBUKEYLib.Wibukey myWibuKey = new WIBUKEYLib.Wibukey();

            myWibuKey.FirmCode = 251172;
            myWibuKey.UserCode = userCode;
            myWibuKey.AlgorithmVersion = 3;
            myWibuKey.UsedSubsystems = 1; //8388608 for CM variant and 1 for SL variant.
            myWibuKey.CheckBox(); //check AFTER all setting up of the WIBUKEY.

            // A LastErrorCode of 0 counts as the key being present; any other code gives false.
            bool chk = true;
            if (myWibuKey.LastErrorCode != 0)
            {
                chk = false;
            }
            // The connection is released whatever the result. If CheckBox itself throws, this line
            // is not reached.
            myWibuKey.UnAccess(); //Release connection to subsystem SL.

            return chk;
        }
        #endregion

        #region キーの判定
        /// <summary>
        /// Returns true only when the key is one of the NotNames characters. Backspace returns
        /// false even if it is in the list, and an empty list always returns false.
        /// </summary>
        public static bool KeyCheck(char key)
        {
            foreach (char name in ConfigClass.NotNames)
            {
                if (key == name && key != (char)Keys.Back)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 計算用開始時間出し
        /// <summary>
        /// Rounds a time down to the start of its period and always drops the seconds. With t = 1,
        /// 14:37:25 gives 14:37:00. With t = 10 it gives 14:30:00, and minutes 0 to 9 give
        /// 14:00:00. Any other value of t rounds down to the hour.
        /// </summary>
        public static DateTime StartTimeSetting(DateTime firstTime, byte t)
        {
            int min = firstTime.Minute;
            int sec = firstTime.Second;

            DateTime startTime = firstTime.Date;
            startTime = startTime.AddHours(firstTime.Hour);
            if (t == 1)
            {
                if (!(min == 0 && sec == 0))
                {
                    startTime = startTime.AddMinutes(min);
                }
            }
            else if (t == 10)
            {
                if (!(min == 0 && sec == 0))
                {
                    // Minutes 1 to 9 match no branch, so the start time stays on the hour.
                    if (min >= 10 && min <= 19)
                    {
                        startTime = startTime.AddMinutes(10);
                    }
                    else if (min >= 20 && min <= 29)
                    {
                        startTime = startTime.AddMinutes(20);
                    }
                    else if (min >= 30 && min <= 39)
                    {
                        startTime = startTime.AddMinutes(30);
                    }
                    else if (min >= 40 && min <= 49)
                    {
                        startTime = startTime.AddMinutes(40);
                    }
                    else if (min >= 50 && min <= 59)
                    {
                        startTime = startTime.AddMinutes(50);
                    }
                }
            }
            return startTime;
        }
        #endregion

        /// <summary>
        /// 設定に基づいてメール送信する
        /// </summary>
        /// <param name="msg">メールオブジェクト</param>
        public static void SendMail(System.Net.Mail.MailMessage msg)
        {
            // A new client is built on each call from the current ConfigClass values, and the port
            // is set after the credentials.
            System.Net.Mail.SmtpClient sc = new System.Net.Mail.SmtpClient(ConfigClass.SmtpServer);
            sc.UseDefaultCredentials = false;
            sc.EnableSsl = ConfigClass.SslFlag;
            if (ConfigClass.NinFlag)
            {
                sc.Credentials = new System.Net.NetworkCredential(ConfigClass.SmtpUser, ConfigClass.SmtpPass);
            }
            sc.Port = ConfigClass.SmtpPort;

            //メッセージを送信する。
            try
            {
                // Any exception from Send goes to the caller after the finally block disposes the
                // client. The message itself is not disposed here, so the caller still owns it.
                sc.Send(msg);
            }
            finally
            {
                // 送信の成否にかかわらずサーバーとの接続を閉じる
                sc.Dispose();
            }
        }
        /// <summary>
        /// 昔のファイルを削除する
        /// </summary>
        /// <param name="path">対象フォルダ</param>
        public static void OldSettingDel(string path, string match, string newF)
        {
            // Throws if the folder does not exist, which loadFromFile catches. The comparison is
            // on the file name only and is case-sensitive, so only a file named exactly newF is
            // kept.
            string[] fs = System.IO.Directory.GetFiles(path, match);
            if (fs.Length > 0)
            {
                foreach (string f in fs)
                {
                    if (System.IO.Path.GetFileName(f) != newF)
                    {
                        System.IO.File.Delete(f);
                    }
                }
            }
        }

        /// <summary>
        /// USBキー刺さり確認
        /// </summary>
        /// <returns></returns>
        public static bool UsbCodeCheck()
        {
            //---USBバージョンのチェック
            if (!CheckUsbKey(115) && !CheckUsbKey(200))
            {
                // The second user code is tried only when the first fails. Only when both fail is
                // the message box shown and false returned.
                MessageBox.Show("USBキーが挿入されていないか、キーコードが正しくありません。\r\n正しいUSBキーを挿入してください。", "USBキーの確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                //刺さってないとき
                return false;
            }
            return true;
        }
    }
}
