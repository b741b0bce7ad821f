/*
 * Runs the main window of a TCP receiver for the measurements shown on screen as ｐH and 濁度
 * (turbidity). It shows the latest values, alarm colouring and two rolling graphs. When the form
 * is shown it loads the site name, then the alarm, SMTP, colour and help settings. It then sets
 * both range combo boxes, which draws the empty graphs. Start opens a listener on port 50001 whose
 * background thread wraps each accepted connection in a ClientHandler. Other classes push rows in
 * through DataView, Online and Offline. Each row updates the lamp and value windows, is appended
 * to a 91-entry circular buffer, and both graphs are then redrawn from that whole buffer. The
 * alarm items and the colour item are single objects created once and handed to the graphs, the
 * auto report and the dialogs, so settings loaders change their fields in place rather than
 * replacing them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Online_RenveLin.DataSet;
using Online_RenveLin.Properties;
using Online_RenveLin.SubClass;

namespace Online_RenveLin
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Number of measurements kept for the real-time graphs; graphUpdate draws them at
        /// positions 0 to 90, with a line segment ending at every position from 1 on.
        /// </summary>
        protected readonly int CIRCULAR_BUFFER_SIZE = 91;
        #region "フィールド"
        /// <summary>
        /// Runs ServerListener in the background; it is null until ServerStart, and CloseServer
        /// aborts it and sets it back to null.
        /// </summary>
        private Thread _serverThread;
        /// <summary>
        /// Created and started by ServerStart; stopping it from CloseServer is what makes the
        /// blocked AcceptTcpClient call throw and end ServerListener.
        /// </summary>
        private TcpListener _listener;
        /// <summary>
        /// Each handler accepted since the last ServerStart; ServerListener adds to it on its own
        /// thread, DeleteClient removes entries, and ServerStop calls StopRead on every entry.
        /// </summary>
        private readonly List<ClientHandler> _clientList;
        /// <summary>
        /// True except while the alarm settings dialog is open; it gates _alarm.On in DataView and
        /// both checks in AlarmCheck.
        /// </summary>
        private bool _alarmFlag;
        /// <summary>
        /// Line, status and maintenance colours as ARGB ints, filled by ColorSetting and passed to
        /// both graphs, the auto report and the view and print dialogs.
        /// </summary>
        private readonly ColorItem _colorItem;
        /// <summary>
        /// pH limits are kept in tenths, because AlarmCheck compares them with (int)(row.PH * 10)
        /// and the range handler divides them by 10 for display.
        /// </summary>
        private readonly AlarmItem _alarmItemPH;
        /// <summary>
        /// Only Max is used to flag a 濁度 reading in AlarmCheck, and only Max is shown in
        /// label_KiseiDK.
        /// </summary>
        private readonly AlarmItem _alarmItemDk;
        /// <summary>
        /// Its timer runs only while receiving; ListenStart starts it, ServerStop stops it, and
        /// menuAuto_Click pauses it around the settings dialog.
        /// </summary>
        private readonly AutoReport _autoReport;
        /// <summary>
        /// Holds the optional signal-lamp serial port built from the first TPATLITE row, plus the
        /// beep and colour output used during alarms.
        /// </summary>
        private readonly Alarm _alarm;
        /// <summary>
        /// Set true by ServerListener after each accepted connection and false by ServerStop; other
        /// classes read or set it through TaikiFlag.
        /// </summary>
        private bool _taikiFlag = false;
        /// <summary>
        /// Stored by SetLevelRangeDK and passed unchanged to DataViewForm.
        /// </summary>
        private byte _typeDk;
        private readonly RealTimeGraphPH _realTimeGraphPH;
        private readonly RealTimeGraphDK _realTimeGraphDK;
        /// <summary>
        /// True from a Stop click until the next Start click.
        /// </summary>
        private bool _stopped;
        /// <summary>
        /// Keeps the last CIRCULAR_BUFFER_SIZE measurements, with pH stored in tenths; graphUpdate
        /// redraws both graphs from it in full.
        /// </summary>
        private readonly MeasurementDataCircularBuffer _measurementDataCircularBuffer;
        #endregion

        #region "初期化"
        /// <summary>
        /// 各フィールドの初期化
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // Upgrade runs only while IsUpgrated is false, and the flag is set right after it, so
            // this instance never repeats the call.
            if (Settings.Default.IsUpgrated == false)
            {
                Settings.Default.Upgrade();
                Settings.Default.IsUpgrated = true;
            }

            _serverThread = null;
            _listener = null;
            _clientList = new List<ClientHandler>();

            // Alarms start enabled; only menuKeihou_Click turns this off, and only while its
            // dialog is open.
            _alarmFlag = true;
            _colorItem = new ColorItem();

            _alarmItemPH = new AlarmItem();
            _alarmItemDk = new AlarmItem();

            // The auto report is built after the alarm items and colour item, so it gets the same
            // object references that the graphs and dialogs get.
            _autoReport = new AutoReport(this, _colorItem, _alarmItemDk, _alarmItemPH);
            _alarm = new Alarm();

            _taikiFlag = false;

            // Each graph shares the colour item and its own alarm item, so later loads by
            // ColorSetting and AlarmSetting reach the graphs without rebuilding them.
            _realTimeGraphPH = new RealTimeGraphPH(_colorItem, _alarmItemPH);
            _realTimeGraphDK = new RealTimeGraphDK(_colorItem, _alarmItemDk);

            _measurementDataCircularBuffer = new MeasurementDataCircularBuffer(CIRCULAR_BUFFER_SIZE);
        }
        #endregion

        #region "プロパティ"
        /// <summary>
        /// 受信待機状態かどうか
        /// </summary>
        public bool TaikiFlag
        {
            get { return _taikiFlag; }
            set { _taikiFlag = value; }
        }

        /// <summary>
        /// 警報メールがONかどうか
        /// </summary>
        public bool AlarmFlag
        {
            get { return _alarmFlag; }
        }

        /// <summary>
        /// 警報項目pH
        /// </summary>
        public AlarmItem AlarmPH
        {
            get { return _alarmItemPH; }
        }

        /// <summary>
        /// 警報項目濁度
        /// </summary>
        public AlarmItem AlarmDK
        {
            get { return _alarmItemDk; }
        }

        /// <summary>
        /// 濁度のレベルレンジ
        /// </summary>
        public int LevelRangeDK
        {
            // SelectedIndex is -1 until MainForm_Shown selects an entry, so callers reading this
            // earlier get -1.
            get { return comboBox_LevelRangeDK.SelectedIndex; }
        }

        /// <summary>
        /// pHのレベルレンジ
        /// </summary>
        public int LevelRangePH
        {
            get { return comboBox_LevelRangePH.SelectedIndex; }
        }

        /// <summary>
        /// 濁度の規制値
        /// </summary>
        public byte TypeDK
        {
            get { return _typeDk; }
        }
        #endregion

        #region "現場管理メニュー"
        /// <summary>
        /// 濁度のレベルレンジを表示する
        /// </summary>
        /// <param name="typeDK">レベルレンジ情報</param>
        public void SetLevelRangeDK(byte typeDK)
        {
            // Any non-zero typeDK selects index 1 ("0～500") and 0 selects index 0 ("0～100"); for
            // example typeDK 2 gives index 1. A changed index raises SelectedIndexChanged, which
            // redraws the 濁度 graph.
            _typeDk = typeDK;
            comboBox_LevelRangeDK.SelectedIndex = typeDK == 0 ? 0 : 1;
        }
        #endregion

        #region "グラフによるデータ表示"
        /// <summary>
        /// 設定変更読込み
        /// </summary>
        /// <param name="phMax">pH警報　最大値</param>
        /// <param name="phMin">pH警報　最小値</param>
        /// <param name="dkMax">濁度警報　最大値</param>
        /// <param name="dkMin">濁度警報　最小値</param>
        public void ChangeKisei(int phMax, int phMin, int dkMax, int dkMin)
        {
            // The new limits are stored first so that the two handlers called next show them. The
            // handlers are called directly because the combo indexes do not change, so no
            // SelectedIndexChanged event would fire.
            _alarmItemPH.Max = phMax;
            _alarmItemPH.Min = phMin;
            _alarmItemDk.Max = dkMax;
            _alarmItemDk.Min = dkMin;
            comboBox_LevelRangePH_SelectedIndexChanged(this, new EventArgs());
            comboBox_LevelRangeDK_SelectedIndexChanged(this, new EventArgs());
        }

        /// <summary>
        /// データ受信時の表示
        /// </summary>
        /// <param name="row">受信データ</param>
        /// <param name="flags">警報表示停止フラグ</param>
        public void DataView(RENVELINDataSet.TDPHRow row, AlarmFlags flags)
        {
            // The steps run in a fixed order: maintenance lamp, value windows, then buffer and
            // graphs. An exception stops the remaining steps and is discarded, so updates already
            // made stay on screen.
            try
            {
                updateMaintenance(row);
                updateIndicate(row, flags);
                updateGraph(row, flags);

                // _alarm.On is called for every row while alarms are enabled, whatever the flags
                // passed in; the flags only affect colouring and the alarm colour chosen in
                // updateIndicate.
                if (_alarmFlag)
                {
                    _alarm.On();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 電源入力によるLanpのみの状態表示（データのやりとりは行われない）
        /// </summary>
        public void Online()
        {
            // The online lamp appears only if Stop has not been pressed since the last Start.
            IndicatorOnline();
        }

        /// <summary>
        /// 全ての動作ができない（電源OFF、システム停止）状態の表示
        /// </summary>
        public void Offline()
        {
            IndicatorOffline();
        }
        #endregion

        #region "SubClassからの呼び出し"
        /// <summary>
        /// リストからのクライアント削除
        /// </summary>
        /// <param name="cl"></param>
        public void DeleteClient(ClientHandler cl)
        {
            // Each handler is added once per accepted connection, so this normally finds at most
            // one matching entry.
            for (int i = 0; i < _clientList.Count; i++)
            {
                if (_clientList[i] == cl)
                {
                    _clientList.RemoveAt(i);
                }
            }
        }
        #endregion

        #region "自身で使うメソッド"
        /// <summary>
        /// 警報設定項目をAlarmItemへ追加する
        /// </summary>
        /// <param name="row"></param>
        private void AlarmItemSetting(AlarmDataSet.TALARMRow row)
        {
            // Only rows whose Taisyou is "pH" or "濁度" are used, and a later row for the same
            // target overwrites an earlier one. Flag becomes true only when a matching row exists,
            // because AlarmSetting clears it beforehand.
            switch (row.Taisyou)
            {
                case "pH":
                    _alarmItemPH.Flag = true;
                    _alarmItemPH.Iro = row.IroName;
                    _alarmItemPH.Min = row.MinData;
                    _alarmItemPH.Max = row.MaxData;
                    _alarmItemPH.Kisei = row.KiseiFlag;
                    return;

                case "濁度":
                    _alarmItemDk.Flag = true;
                    _alarmItemDk.Iro = row.IroName;
                    _alarmItemDk.Min = row.MinData;
                    _alarmItemDk.Max = row.MaxData;
                    _alarmItemDk.Kisei = row.KiseiFlag;
                    return;
            }
        }

        /// <summary>
        /// 設定色クリア
        /// </summary>
        private void ColorItemClear()
        {
            // Only the four line colours are reset to -1; the status and maintenance colours keep
            // their previous values.
            _colorItem.DataLinePH = -1;
            _colorItem.KiseiLinePH = -1;
            _colorItem.DataLineDK = -1;
            _colorItem.KiseiLineDK = -1;
        }

        /// <summary>
        /// 色設定
        /// </summary>
        /// <param name="row"></param>
        private void ColorItemSetting(ColorDataSet.TColorRow row)
        {
            // Copies the four line colours only, not the status or maintenance colours.
            _colorItem.DataLinePH = row.DataLinePH;
            _colorItem.KiseiLinePH = row.KiseiLinePH;
            _colorItem.DataLineDK = row.DataLineDK;
            _colorItem.KiseiLineDK = row.KiseiLineDK;
        }

        /// <summary>
        /// ヘルプツールチップの表示設定
        /// </summary>
        private void HelpSetting()
        {
            // The tooltip on every button follows the help option in ConfigClass; HelpSetting is
            // called at start and after the options dialog returns OK.
            toolTip.Active = ConfigClass.OpHelpFlag;
        }

        /// <summary>
        /// ウィドウサイズを変更したときのWINDOW中央への修正
        /// </summary>
        private void WinSizeCheck()
        {
            // Centres the 982-pixel-wide main panel against a 1000-pixel reference: a form 1200
            // wide gives x = (1200 - 1000) / 2 = 100. Widths of 1000 or less pin the panel to the
            // left edge. The y of 30 keeps it below the menu strip.
            int w = Width;

            if (w > 1000)
            {
                int x = (w - 1000) / 2;
                panel_Main.Location = new Point(x, 30);
            }
            else
            {
                panel_Main.Location = new Point(0, 30);
            }
        }

        /// <summary>
        /// 現場情報設定
        /// </summary>
        /// <returns>
        /// 現場情報が設定できるとき  true
        /// 設定をキャンセルしたときfalse
        /// </returns>
        private bool GenbaSetting()
        {

            // "none" marks that no site is chosen; the site dialog is shown once, and if the name
            // is still "none" afterwards MainForm_Shown closes the program.
            if (ConfigClass.GenbaName == "none")
            {
                using (GenbaAdmForm genbaAdm = new GenbaAdmForm())
                {
                    genbaAdm.ShowDialog();
                }
                if (ConfigClass.GenbaName == "none")
                {
                    return false;
                }
            }

            label_NameGenBa.Text = ConfigClass.GenbaName;
            label_NameLocation.Text = ConfigClass.LocationName;

            return true;
        }

        /// <summary>
        /// 警報表示の設定
        /// </summary>
        private void AlarmSetting()
        {
            // Both alarm items are reset to disabled with Min -1 and Max 500 before the file is
            // read, so a missing file or a missing row leaves that alarm off.
            _alarmItemPH.Flag = false;
            _alarmItemPH.Min = -1;
            _alarmItemPH.Max = 500;

            _alarmItemDk.Flag = false;
            _alarmItemDk.Min = -1;
            _alarmItemDk.Max = 500;

            // The old serial port is disposed before a new one may be created from the file, so
            // reloading never leaves two ports for the lamp.
            _alarm.DisposeSerialPort();

            //警報設定XMLファイルからの設定読込み

            string saveFld = Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName);
            // Called with the site folder, a file pattern and the current alarm file name before
            // the current file is read.
            AssistClass.OldSettingDel(saveFld, "AlarmSetting*.xml", ConfigClass.AlarmFile);
            string filepath = Path.Combine(saveFld, ConfigClass.AlarmFile);

            // With no alarm file, the defaults above stay and no serial port exists, so later
            // SerialPort checks see null.
            if (!File.Exists(filepath)) return;
            using (AlarmDataSet dataSet = new AlarmDataSet())
            {
                dataSet.ReadXml(filepath);
                foreach (AlarmDataSet.TALARMRow row in dataSet.TALARM.Rows)
                {
                    AlarmItemSetting(row);
                }

                // Only the first TPATLITE row is used for the lamp port and interval.
                if (dataSet.TPATLITE.Rows.Count <= 0) return;
                AlarmDataSet.TPATLITERow rowLite = dataSet.TPATLITE.Rows[0] as AlarmDataSet.TPATLITERow;
                if (rowLite != null)
                {
                    _alarm.CreateSerialPort(rowLite.PortNum);
                    _alarm.Interval = rowLite.PatTime * 1000; //秒❕ミッリ秒 X 1000
                }
            }
        }

        /// <summary>
        /// メール送信設定
        /// </summary>
        private void SmtpSetting()
        {
            //SM-TPの設定読込み
            string settingFile = Path.Combine(ConfigClass.SaveFolder, "Smtp.xml");
            // Every SMTP value is cleared first, so a missing or empty Smtp.xml leaves an empty
            // server and port -1 rather than values from an earlier load.
            ConfigClass.FromAddress = "";
            ConfigClass.SmtpServer = "";
            ConfigClass.SmtpPort = -1;
            ConfigClass.SslFlag = false;
            ConfigClass.NinFlag = false;
            ConfigClass.SmtpUser = "";
            ConfigClass.SmtpPass = "";
            if (File.Exists(settingFile))
            {
                using (SmtpDataSet dataSet = new SmtpDataSet())
                {
                    dataSet.ReadXml(settingFile);
                    if (dataSet.TSMTP.Rows.Count > 0)
                    {
                        SmtpDataSet.TSMTPRow row = dataSet.TSMTP.Rows[0] as SmtpDataSet.TSMTPRow;
                        if (row != null)
                        {
                            ConfigClass.FromAddress = row.FromAddress;
                            ConfigClass.SmtpServer = row.SmtpServer;
                            ConfigClass.SmtpPort = row.SmtpPort;
                            ConfigClass.SslFlag = row.SslFlag;
                            ConfigClass.NinFlag = row.NinFlag;
                            // The user and password are loaded only when NinFlag is true;
                            // otherwise they stay empty strings.
                            if (ConfigClass.NinFlag)
                            {
                                ConfigClass.SmtpUser = row.SmtpUser;
                                ConfigClass.SmtpPass = row.SmtpPass;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 表示色設定
        /// </summary>
        private void ColorSetting()
        {
            // The line colours are cleared to -1 first. If Color.xml exists but has no rows, they
            // stay -1 and the status and maintenance colours keep their earlier values.
            ColorItemClear();
            //Colorの設定読込み
            string colorFile = Path.Combine(ConfigClass.SaveFolder, "Color.xml");
            if (File.Exists(colorFile))
            {
                using (ColorDataSet dataSet = new ColorDataSet())
                {
                    dataSet.ReadXml(colorFile);
                    if (dataSet.TColor.Rows.Count > 0)
                    {
                        ColorDataSet.TColorRow row = dataSet.TColor.Rows[0] as ColorDataSet.TColorRow;
                        if (row != null)
                        {
                            _colorItem.DataLinePH = row.DataLinePH;
                            _colorItem.KiseiLinePH = row.KiseiLinePH;
                            _colorItem.StatusPH = row.StatusPH;
                            _colorItem.DataLineDK = row.DataLineDK;
                            _colorItem.KiseiLineDK = row.KiseiLineDK;
                            _colorItem.StatusDK = row.StatusDK;
                            _colorItem.Maintenance = row.Maintenance;
                        }
                    }
                }
            }
            else
            {
                // Without Color.xml, every colour comes from the ConfigClass constants converted
                // to ARGB ints.
                _colorItem.DataLinePH = ConfigClass.DATA_LINE_COLOR_PH.ToArgb();
                _colorItem.KiseiLinePH = ConfigClass.KISEI_LINE_COLOR_PH.ToArgb();
                _colorItem.StatusPH = ConfigClass.STATUS_COLOR_PH.ToArgb();
                _colorItem.DataLineDK = ConfigClass.DATA_LINE_COLOR_DK.ToArgb();
                _colorItem.KiseiLineDK = ConfigClass.KISEI_LINE_COLOR_DK.ToArgb();
                _colorItem.StatusDK = ConfigClass.STATUS_COLOR_DK.ToArgb();
                _colorItem.Maintenance = ConfigClass.MAINTENANCE_COLOR.ToArgb();
            }
        }

        /// <summary>
        /// 開始ボタン操作時の動作
        /// </summary>
        private void ListenStart()
        {
            // A true result means port 50001 is open and the listener thread started.
            if (ServerStart())
            {
                // The buttons swap only when the server started. button_Stop.Enabled is then what
                // FormClosing, import, delete and the site menu read as "receiving".
                button_Start.Enabled = false;
                button_Stop.Enabled = true;

                _autoReport.TimerStart();
                try
                {
                    // A failure to open the lamp port is discarded, so receiving continues without
                    // the signal lamp.
                    if (_alarm.SerialPort != null)
                    {
                        _alarm.SerialPort.Open();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// サーバ起動
        /// </summary>
        /// <returns>成功 / 失敗</returns>
        private bool ServerStart()
        {
            // Handlers from an earlier run are dropped before the new listener starts.
            _clientList.Clear();
            try
            {
                // The listener accepts connections on every local interface, port 50001. A port
                // in use throws here, and the catch reports the start as failed.
                _listener = new TcpListener(IPAddress.Any, 50001);
                _listener.Start();
                // As a background thread it does not keep the process alive after the form closes.
                _serverThread = new Thread(ServerListener) {IsBackground = true};
                _serverThread.Start();
                return true;
            }
            catch
            {
                // The listener is stopped only if it was constructed before the failure.
                if (_listener != null)
                {
                    _listener.Stop();
                }
                return false;
            }
        }

        /// <summary>
        /// 現場ソフトからの受信待機処理
        /// </summary>
        private void ServerListener()
        {
            try
            {
                while (true)
                {
                    // AcceptTcpClient blocks until a connection arrives or the listener is
                    // stopped. Stopping it throws, which ends the loop through the catch below.
                    TcpClient aTcpClient = _listener.AcceptTcpClient();
                    //クライアント要求
                    ClientHandler clientHandler = new ClientHandler(
                        EnumPacketDataType.Type01, aTcpClient, this);
                    // The handler is listed before StartRead so that ServerStop can reach it even
                    // if reading has just begun.
                    _clientList.Add(clientHandler);
                    clientHandler.StartRead();
                    _taikiFlag = true;
                }
            }
            catch
            {
                _listener.Stop();
            }
        }

        /// <summary>
        /// データ受信完全停止処理
        /// </summary>
        /// <remarks>
        /// 現場ソフトからの受信を完全に停止させる場合（シャットダウン時）に使用する。
        /// 一時停止の場合は_taikiFlagをTrueに設定しサーバの再起動は行わない。
        /// </remarks>
        private void ServerStop()
        {
            // The report timer stops before the server closes. CloseServer sleeps about a second
            // on the calling thread, and StopRead is called on each listed handler only after
            // that.
            _autoReport.TimerStop();
            CloseServer();
            _taikiFlag = false;
            for (int i = 0; i < _clientList.Count; i++)
            {
                _clientList[i].StopRead();
            }
        }

        /// <summary>
        /// サーバの作成したオブジェクトの解放
        /// </summary>
        private void CloseServer()
        {
            // Stopping the listener first makes the blocked AcceptTcpClient throw so
            // ServerListener can leave its loop; the 500 ms pauses give that thread time before
            // Abort and before the fields are cleared.
            if (_listener != null)
            {
                _listener.Stop();
            }

            Thread.Sleep(500);

            if (_serverThread != null)
            {
                _serverThread.Abort();
            }

            Thread.Sleep(500);
            _listener = null;
            _serverThread = null;
        }
        #endregion

        #region "メニュー"
        /// <summary>
        /// アプリケーションが表示された時のイベント
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            //ﾀｲﾄﾙ　管理名
            if (GenbaSetting() == false)
            {
                // No site was chosen, so the form closes; FormClosing allows this because
                // receiving has not started yet.
                Close();
                return;
            }

            AlarmObject set = new AlarmObject();

            // All settings are loaded before the combo indexes are set, because setting an index
            // fires the handlers that read the alarm items and draw the graphs.
            AlarmSetting();

            SmtpSetting();

            ColorSetting();

            HelpSetting();

            _autoReport.LoadFromFile();

            //コンボボックス初期表示
            comboBox_LevelRangePH.SelectedIndex = 2;
            // pH starts at index 2 ("4.0～14.0") and 濁度 at index 0 ("0～100").
            comboBox_LevelRangeDK.SelectedIndex = 0;

            label_Version.Text = "Ver" + Application.ProductVersion.Substring(0, 5);//バージョン番号を設定

            // With the auto-start option set, receiving begins without a Start click.
            if (ConfigClass.OpStartFlag)
            {
                ListenStart();//自動スタートがONの時・・・受信待機を開始
            }
        }

        /// <summary>
        /// アプリケーションのサイズが変更された時
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            WinSizeCheck();//画面表示を可視範囲の中央に持ってくる
        }

        /// <summary>
        /// アプリケーションが閉じられる時
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled while receiving, and this covers Close calls from the Exit menu
            // as well as the window's close box.
            if (button_Stop.Enabled)
            {
                MessageBox.Show("データを受信中です。\n受信を停止してから終了してください。",
                     @"終了", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Start button clicked.
        /// </summary>
        /// <remarks>
        /// 受信待機を行う。（ユーザ操作）
        /// </remarks>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Every user action except Exit first calls AssistClass.UsbCodeCheck and stops when it
            // returns false.
            if (!AssistClass.UsbCodeCheck()) return;
            // _stopped is cleared before the lamp changes. IndicatorOnline and
            // IndicatorMaintenanceOn do nothing while it is set.
            _stopped = false;
            // The offline lamp stays until the next Online call shows the online lamp.
            IndicatorOffline();
            ListenStart();
        }

        /// <summary>
        /// Stop button clicked.
        /// </summary>
        /// <remarks>
        /// 受信を停止する。（ユーザ操作）
        /// </remarks>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // _stopped is set first so that an Online call arriving during shutdown cannot replace
            // the stop lamp.
            _stopped = true;
            IndicatorStop();
            try
            {
                // Off takes the (sender, args) form of an event handler and is passed nulls here,
                // as in menuKeihou_Click.
                _alarm.Off(null, null);
                ServerStop();
                if (_alarm.SerialPort != null)
                    if (_alarm.SerialPort.IsOpen)
                    {
                        _alarm.SerialPort.Close();
                    }
            }
            catch
            {
            }
            finally
            {
                // The buttons are reset in finally, so even a failed stop leaves Start usable and
                // lets the form close.
                button_Start.Enabled = true;
                button_Stop.Enabled = false;
            }
        }

        /// <summary>
        /// データ表示の操作
        /// </summary>
        private void button_DataView_Click(object sender, EventArgs e)
        {
            if (!AssistClass.UsbCodeCheck()) return;
            try
            {
                // The dialog gets the shared colour and alarm items and the stored _typeDk, not
                // the combo box index.
                using (DataViewForm frm = new DataViewForm(_colorItem, _alarmItemPH, _alarmItemDk,
                                                           _typeDk))
                {
                    frm.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// レポート印刷の操作
        /// </summary>
        private void btnRepPrint_Click(object sender, EventArgs e)
        {
            if (!AssistClass.UsbCodeCheck()) return;
            try
            {
                // The print dialog gets the current combo box indexes, so reports use the ranges
                // selected on screen.
                using (PrintForm frm = new PrintForm(_colorItem, _alarmItemPH, _alarmItemDk,
                                                     comboBox_LevelRangeDK.SelectedIndex,
                                                     comboBox_LevelRangePH.SelectedIndex))
                {
                    frm.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// インポートの操作
        /// </summary>
        private void btnInport_Click(object sender, EventArgs e)
        {
            // Import is refused while receiving; button_Stop.Enabled is true exactly while the
            // server runs.
            if (button_Stop.Enabled)
            {
                MessageBox.Show("受信中はインポートを行うことができません。\n受信を停止してから行ってください。",
                     @"インポートの中止", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!AssistClass.UsbCodeCheck()) return;
            try
            {
                using (ImportForm frm = new ImportForm(EnumPacketDataType.Type01))
                {
                    frm.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// データ削除の操作
        /// </summary>
        private void btnDataDel_Click(object sender, EventArgs e)
        {
            if (button_Stop.Enabled)
            {
                MessageBox.Show("受信中はデータ削除を行うことができません。\n受信を停止してから行ってください。",
                     @"データ削除の中止", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!AssistClass.UsbCodeCheck()) return;
            try
            {
                using (DataDelForm frm = new DataDelForm()) { frm.ShowDialog(); }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 現場管理の操作
        /// </summary>
        private void menuGenbaAdm_Click(object sender, EventArgs e)
        {
            // The site can change only while not receiving, since the alarm file and the report
            // settings depend on the site name.
            if (button_Stop.Enabled)
            {
                MessageBox.Show("受信中は変更できません。\n受信を停止してから行ってください。",
                    @"現場管理メニュー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!AssistClass.UsbCodeCheck()) return;
            using (GenbaAdmForm frm = new GenbaAdmForm()) { frm.ShowDialog(); }
            // With the current site deleted and none chosen, the program ends as it does at start.
            if (ConfigClass.GenbaName == "none") { Close(); return; }
            label_NameGenBa.Text = ConfigClass.GenbaName;
            label_NameLocation.Text = ConfigClass.LocationName;
            // Only the alarm settings and the auto report are reloaded. Smtp.xml and Color.xml sit
            // directly in SaveFolder, not under the site name.
            AlarmSetting();
            _autoReport.LoadFromFile();
        }

        /// <summary>
        /// 警報メール設定の操作
        /// </summary>
        /// <remarks>
        /// 警報ポート設定を行う。
        /// （他のｱﾌﾟﾘｹｰｼｮﾝが警報ﾎﾟｰﾄを使用するため）
        /// </remarks>
        private void menuKeihou_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                // While the dialog is open, alarms are disabled, the lamp is switched off and its
                // port is closed.
                _alarmFlag = false;
                _alarm.Off(null, null);
                if (_alarm.SerialPort != null )
                    if (_alarm.SerialPort.IsOpen)
                    {
                        _alarm.SerialPort.Close();
                    }
                using (AlarmForm frm = new AlarmForm())
                {
                    // Settings are reloaded only when the dialog returns OK; AlarmSetting rebuilds
                    // the serial port from the file.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        AlarmSetting();
                    }
                }
                try
                {
                    // The beep is rebuilt and the port reopened only while receiving; outside
                    // receiving, ListenStart opens the port on the next Start.
                    if (button_Stop.Enabled)
                    {
                        _alarm.DisposeBeep();
                        _alarm.CreateBeep();
                        if (_alarm.SerialPort != null) _alarm.SerialPort.Open();
                    }
                }
                catch
                {
                }
                finally
                {
                    // Alarms are re-enabled in finally, even when reopening the port fails.
                    _alarmFlag = true;
                }
            }
            // The limit labels and graphs are refreshed even when the USB check failed and no
            // dialog was shown.
            comboBox_LevelRangePH_SelectedIndexChanged(this, new EventArgs());
            comboBox_LevelRangeDK_SelectedIndexChanged(this, new EventArgs());
        }

        /// <summary>
        /// 自動日報設定の操作
        /// </summary>
        private void menuAuto_Click(object sender, EventArgs e)
        {
            if (!AssistClass.UsbCodeCheck()) return;

            // The timer is paused while the dialog is open and restarted only if receiving, so it
            // never runs while stopped.
            _autoReport.TimerStop();
            using (AutoForm frm = new AutoForm())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    _autoReport.LoadFromFile();
                }
            }
            if (button_Stop.Enabled)
            {
                _autoReport.TimerStart();
            }
        }

        /// <summary>
        /// オプション設定の操作
        /// </summary>
        private void menuOptions_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                using (OptionForm frm = new OptionForm())
                {
                    // SMTP, colour and help settings are reloaded only on OK; the graphs are then
                    // redrawn below with any new colours.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        SmtpSetting();
                        ColorSetting();
                        HelpSetting();
                    }
                }
            }
            comboBox_LevelRangePH_SelectedIndexChanged(this, new EventArgs());
            comboBox_LevelRangeDK_SelectedIndexChanged(this, new EventArgs());
        }

        /// <summary>
        /// アプリケーションを閉じる処理
        /// </summary>
        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region "リアルタイムグラフ表示"
        /// <summary>
        /// pHのレベルレンジ操作時の動作
        /// </summary>
        private void comboBox_LevelRangePH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ChangeGraphGuide returns the axis texts for the chosen range, which the loop below
            // writes into the scale labels.
            string[] scaleLabels = _realTimeGraphPH.ChangeGraphGuide(comboBox_LevelRangePH.SelectedIndex);

            label_TitleKiseiPH.Visible = true;
            // The limits are in tenths: Max 86 shows "8.6", and the default Min -1 shows "-0.1".
            // pH limit labels are always shown, unlike the 濁度 ones, which depend on Flag.
            label_KiseiMaxPH.Text = (_alarmItemPH.Max / 10d).ToString("#0.0");
            label_KiseiMinPH.Text = (_alarmItemPH.Min / 10d).ToString("#0.0");
            label_KiseiMaxPH.Visible = true;
            label_SubTitleKiseiHighPH.Visible = true;
            label_KiseiMinPH.Visible = true;
            label_SubTitleKiseiLowPH.Visible = true;

            Control ctr;
            for (int i = 0; i < panel_GraphPHV.Controls.Count; i++)
            {
                // The lookup relies on the panel holding exactly the labels label_GraphPHV00 to
                // label_GraphPHV10. Any other control added to the panel raises the count and
                // makes the lookup return null. scaleLabels must have at least as many entries as the panel
                // has controls.
                ctr = panel_GraphPHV.Controls["label_GraphPHV" + i.ToString("D2")];
                // Index 0 maps to label_GraphPHV00 at the bottom of the axis (y 203) and index 10
                // to label_GraphPHV10 at the top (y 3), so scaleLabels runs from low to high.
                ctr.Text = scaleLabels[i];
            }

            // Redraws the graphs from the buffer, because the range change moves every plotted
            // point.
            graphUpdate();
        }

        /// <summary>
        /// pHグラフグラフ軽景の再描画
        /// </summary>
        private void label_GraphPH_Paint(object sender, PaintEventArgs e)
        {
            _realTimeGraphPH.PaintGraphCanvas(e);
        }

        /// <summary>
        /// 薬液注入表示の再描画
        /// </summary>
        private void label_StatusPH_Paint(object sender, PaintEventArgs e)
        {
            _realTimeGraphPH.PaintStatusCanvas(e);
        }

        /// <summary>
        /// メンテナンス信号表示の描画
        /// </summary>
        private void label_MaintenancePH_Paint(object sender, PaintEventArgs e)
        {
            _realTimeGraphPH.PaintMaintenanceCanvas(e);
        }

        /// <summary>
        /// 濁度レベルレンジ操作時の動作
        /// </summary>
        private void comboBox_LevelRangeDK_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] scaleLabels = _realTimeGraphDK.ChangeGraphGuide(comboBox_LevelRangeDK.SelectedIndex);

            // The 濁度 limit is shown only when an alarm row for 濁度 was loaded; otherwise the three
            // labels are hidden and the value text is cleared.
            if (_alarmItemDk.Flag)
            {
                label_TitleKiseiDK.Visible = true;
                // "D" prints Max as a plain integer, for example 30 becomes "30".
                label_KiseiDK.Text = _alarmItemDk.Max.ToString("D");
                label_KiseiDK.Visible = true;
                label_SubTitleKiseiDK.Visible = true;
            }
            else
            {
                label_TitleKiseiDK.Visible = false;
                label_KiseiDK.Visible = false;
                label_SubTitleKiseiDK.Visible = false;
                label_KiseiDK.Text = "";
            }

            Control ctr;
            for (int i = 0; i < panel_GraphDKV.Controls.Count; i++)
            {
                // The same rule as the pH loop applies here, from label_GraphDKV00 at the bottom
                // (y 204) to label_GraphDKV10 at the top (y 4).
                ctr = panel_GraphDKV.Controls["label_GraphDKV" + i.ToString("D2")];
                ctr.Text = scaleLabels[i];
            }

            graphUpdate();
        }

        /// <summary>
        /// 濁度グラフラベルの再描画
        /// </summary>
        private void label_GraphDK_Paint(object sender, PaintEventArgs e)
        {
            // The graph object paints its own state each time the label repaints;
            // panel_Graph.Refresh in graphUpdate causes this repaint.
            _realTimeGraphDK.PaintGraphCanvas(e);
        }

        /// <summary>
        /// 濁度薬液注入表示の再描画
        /// </summary>
        private void label_StatusDK_Paint(object sender, PaintEventArgs e)
        {
            _realTimeGraphDK.PaintStatusCanvas(e);
        }

        /// <summary>
        /// メンテナンス信号表示の描画
        /// </summary>
        private void label_MaintenanceDK_Paint(object sender, PaintEventArgs e)
        {
            _realTimeGraphDK.PaintMaintenanceCanvas(e);
        }
        #endregion

        #region "表示処理"
        /// <summary>
        /// ランプ
        /// </summary>
        private void IndicatorOnline()
        {
            // The online lamp is shown only when not stopped, so a late Online call cannot hide
            // the stop lamp.
            if (!_stopped)
            {
                pictureBox_Online.Visible = true;
                pictureBox_Offline.Visible = false;
                pictureBox_Stop.Visible = false;
            }
        }

        /// <summary>
        /// The maintenance animation is hidden along with the lamp change, because it is
        /// meaningless while offline.
        /// </summary>
        private void IndicatorOffline()
        {
            IndicatorMaintenanceOff();

            pictureBox_Offline.Visible = true;
            pictureBox_Online.Visible = false;
            pictureBox_Stop.Visible = false;
        }

        /// <summary>
        /// The stop lamp also hides the maintenance animation; with _stopped set,
        /// IndicatorMaintenanceOn cannot bring it back.
        /// </summary>
        private void IndicatorStop()
        {
            IndicatorMaintenanceOff();

            pictureBox_Stop.Visible = true;
            pictureBox_Online.Visible = false;
            pictureBox_Offline.Visible = false;
        }

        /// <summary>
        /// The animation stays hidden while stopped, even if a row with maintenance status arrives.
        /// </summary>
        private void IndicatorMaintenanceOn()
        {
            if (!_stopped)
            {
                pictureBox_MaintenanceAnime.Visible = true;
            }
        }

        /// <summary>
        /// The visibility change is wrapped in SuspendLayout and ResumeLayout so the form lays
        /// itself out once.
        /// </summary>
        private void IndicatorMaintenanceOff()
        {
            SuspendLayout();
            pictureBox_MaintenanceAnime.Visible = false;
            ResumeLayout();
        }
        #endregion

        #region "操作処理"
        /// <summary>
        /// Maintenance
        /// </summary>
        /// <param name="row"></param>
        private void updateMaintenance(RENVELINDataSet.TDPHRow row)
        {
            // A MNSTS of 0 hides the animation and any other value shows it, subject to _stopped.
            if (row.MNSTS == 0)
            {
                IndicatorMaintenanceOff(); //アニメーションを非表示
            }
            else
            {
                IndicatorMaintenanceOn(); //アニメーションを表示
            }
        }
        /// <summary>
        /// 表示窓の表示
        /// </summary>
        /// <param name="row">受信行</param>
        /// <param name="flags">警報フラグ</param>
        private void updateIndicate(RENVELINDataSet.TDPHRow row, AlarmFlags flags)
        {
            // "G" uses the current culture's short date and long time format.
            label_SokuteiTime.Text = row.SokuteiTime.ToString("G");
            label_ValuePH.Text = row.PH.ToString("#0.0");
            // A flagged pH value turns its window white on red and sets the alarm colour from the
            // pH item. When both flags are set, the 濁度 colour call runs later and is the last one
            // applied.
            if (flags.PH)
            {
                label_ValuePH.BackColor = Color.Red;
                label_ValuePH.ForeColor = Color.White;
                _alarm.Color(_alarmItemPH.Iro);
            }
            else
            {
                label_ValuePH.BackColor = Color.Black;
                label_ValuePH.ForeColor = Color.DarkOrange;
            }
            // A non-zero PHSTS fills the small status box with the configured pH status colour;
            // zero leaves it black.
            if (row.PHSTS != 0)
            {
                label_IndicateStatusPH.BackColor = Color.FromArgb(_colorItem.StatusPH);
            }
            else
            {
                label_IndicateStatusPH.BackColor = Color.Black;
            }

            // The DK value is written with "D", so it is printed as an integer.
            label_ValueDK.Text = row.DK.ToString("D");
            if (flags.DK)
            {
                label_ValueDK.BackColor = Color.Red;
                label_ValueDK.ForeColor = Color.White;
                _alarm.Color(_alarmItemDk.Iro);

            }
            else
            {
                label_ValueDK.BackColor = Color.Black;
                label_ValueDK.ForeColor = Color.DarkOrange;
            }
            if (row.DKSTS != 0)
            {
                label_IndicateStatusDK.BackColor = Color.FromArgb(_colorItem.StatusDK);
            }
            else
            {
                label_IndicateStatusDK.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// グラフの更新
        /// </summary>
        private void graphUpdate()
        {
            // Marks and guides are cleared first, so every call redraws both graphs from the whole
            // buffer, not just the new point.
            _realTimeGraphPH.ClearMaintenance();
            _realTimeGraphDK.ClearMaintenance();
            _realTimeGraphPH.ClearStatus();
            _realTimeGraphDK.ClearStatus();
            _realTimeGraphPH.ChangeGraphGuide(comboBox_LevelRangePH.SelectedIndex);
            _realTimeGraphDK.ChangeGraphGuide(comboBox_LevelRangeDK.SelectedIndex);

            int i = 0;
            // prev is only a starting value; with i = 0 no line is drawn, so its zero fields are
            // never plotted.
            MeasurementData prev = new MeasurementData(DateTime.Now, 0, 0, 0, 0, 0, 0, 0, 0, 0);
            foreach (MeasurementData m in _measurementDataCircularBuffer.Data)
            {
                // Each segment runs from the previous entry to the current one at position i; a
                // buffer of three entries draws segments at i = 1 and i = 2.
                if (i != 0)
                {
                    // m.PH is already in tenths, as updateGraph stores it, and DataToPX turns it
                    // into a pixel position for the selected range.
                    _realTimeGraphPH.DrawGraph(
                            _realTimeGraphPH.DataToPX(comboBox_LevelRangePH.SelectedIndex,
                                                      prev.PH),
                            _realTimeGraphPH.DataToPX(comboBox_LevelRangePH.SelectedIndex,
                                                      m.PH), i);
                    _realTimeGraphDK.DrawGraph(
                            _realTimeGraphDK.DataToPX(comboBox_LevelRangeDK.SelectedIndex,
                                                      prev.DK),
                            _realTimeGraphDK.DataToPX(comboBox_LevelRangeDK.SelectedIndex,
                                                      m.DK), i);
                }
                // Maintenance marks go on both graphs, while each status mark goes only on its own
                // graph.
                if (m.MNSTS != 0)
                {
                    _realTimeGraphPH.DrawMaintenance(i);
                    _realTimeGraphDK.DrawMaintenance(i);
                }
                if (m.PHSTS != 0)
                {
                    _realTimeGraphPH.DrawStatus(i);
                }
                if (m.DKSTS != 0)
                {
                    _realTimeGraphDK.DrawStatus(i);
                }
                // Each field is copied into prev so the next pass draws from the entry just
                // handled.
                prev.DT = m.DT;
                prev.PHID = m.PHID;
                prev.DKID = m.DKID;
                prev.MNID = m.MNID;
                prev.PHSTS = m.PHSTS;
                prev.DKSTS = m.DKSTS;
                prev.MNSTS = m.MNSTS;
                prev.PH = m.PH;
                prev.DK = m.DK;
                prev.MN = m.MN;
                i++;
            }
            // Refresh repaints the panel and its child labels at once, which runs the Paint
            // handlers that draw the graph objects.
            panel_Graph.Refresh();
        }

        /// <summary>
        /// グラフ更新時
        /// </summary>
        /// <param name="row">受信行</param>
        /// <param name="flags">警報フラグ</param>
        private void updateGraph(RENVELINDataSet.TDPHRow row, AlarmFlags flags)
        {
            // pH is stored in tenths and the cast drops the fraction, so 7.26 becomes 72. The
            // buffer keeps only the last CIRCULAR_BUFFER_SIZE entries for the redraw that follows.
            _measurementDataCircularBuffer.Add(new MeasurementData(row.SokuteiTime, row.PHID, row.DKID, row.MNID,
                                                                   row.PHSTS, row.DKSTS, row.MNSTS,
                                                                   (int)(row.PH * 10), row.DK, row.MN));
            graphUpdate();
        }

        /// <summary>
        /// 警報値のチェック
        /// </summary>
        /// <param name="row">受信行</param>
        /// <returns>警報フラグ</returns>
        private AlarmFlags AlarmCheck(RENVELINDataSet.TDPHRow row)
        {
            // Both flags start false; a check runs only while alarms are enabled and that item's
            // Flag is set.
            AlarmFlags flags = new AlarmFlags();

            if (AlarmFlag && AlarmPH.Flag)
            {
                int phi = (int)(row.PH * 10);
                // Both limits count as breached, and both are in tenths: with Min 58 and Max 86,
                // readings of 5.8 and 8.6 are flagged and 7.0 is not.
                if (phi <= AlarmPH.Min || phi >= AlarmPH.Max)
                {
                    flags.PH = true;
                }
            }
            if (AlarmFlag && AlarmDK.Flag)
            {
                // Only the upper limit applies to 濁度, and reaching it counts: with Max 30, a
                // reading of 30 is flagged.
                if (row.DK >= AlarmDK.Max)
                {
                    flags.DK = true;
                }
            }
            return flags;
        }
        #endregion

        /// <summary>
        /// This handles the button the designer creates with Visible false, and its body is empty.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
        }
    }
}
