/*
 * Runs one TCP connection to a measuring device. A chain of asynchronous reads fills the shared
 * HeaderFormat buffer one packet at a time, and each accepted packet is handled as a header, data
 * or error record. A header packet decides whether the connection is accepted and is answered with
 * an ACK. Data packets are grouped into ten-minute blocks held in RenveLin and written out as XML
 * when a block ends or reading stops. Updates to MainForm go through BeginInvoke, and a one-second
 * timer reports the link online or offline from the time of the last valid packet.
 */
using System;
using System.Net.Sockets;
using System.IO;
using System.Timers;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// 各測定機器の通信を扱うクラス
    /// </summary>
    public class ClientHandler
    {
        #region Property

        private RenveLin _renvelin;
        private HeaderFormat _headerFormat;
        private MainForm _parentForm;
        private TcpClient _client;
        private NetworkStream _stream;
        /// <summary>
        /// Seconds without a valid packet after which the timer reports the device offline.
        /// </summary>
        private readonly float OFFLINE_TIMER = 10.0f;
        /// <summary>
        /// Started on each valid packet and stopped on close or when offline is reported; its 1000
        /// ms interval is set in the constructor.
        /// </summary>
        private System.Timers.Timer _timer;
        /// <summary>
        /// Time of the last packet that passed IsValidPacketDataType; _timer_Elapsed compares it
        /// against OFFLINE_TIMER.
        /// </summary>
        private DateTime _receiveDateTime;

        #endregion

        #region Private Method

        /// <summary>
        /// フォームの関数へデリゲートにてデータを引き渡す
        /// </summary>
        private void DisplayData(Online_RenveLin.DataSet.RENVELINDataSet.TDPHRow row)
        {
            // This runs on the read callback's thread, so the row and its alarm flags from
            // AlarmCheck reach DataView through BeginInvoke instead of touching the form directly.
            _parentForm.BeginInvoke(new DataViewMethodDelegate(_parentForm.DataView), new object[] { row, _renvelin.AlarmCheck(row) });
        }

        /// <summary>
        /// Read開始の直前に呼び出す
        /// </summary>
        public void StartRead()
        {
            try
            {
                // Only the first BeginRead is issued here; OnReadComplete issues each later one
                // after a packet is accepted. If this first call throws, the socket is closed here
                // without asking the form to remove the handler.
                ReadStream(_headerFormat.Buffer);
            }
            catch
            {
                //例外で抜けたならここで接続を切断する
                CloseClient();
            }
        }

        /// <summary>
        /// 通信を停止する
        /// </summary>
        public void StopRead()
        {
            // Closing first nulls _stream, so a read callback arriving afterwards ends at
            // OnReadComplete's null check.
            CloseClient();
            try
            {
                // Writes the current, possibly partial, block; a save failure is swallowed so the
                // timer is still stopped in finally.
                DataSave();
            }
            catch
            {
            }
            finally
            {
                _timer.Stop();
            }
        }

        /// <summary>
        /// A true result means keep reading. A failed checksum, an error packet, a refused header
        /// or an unknown command returns false, which ends the read loop and the connection.
        /// </summary>
        private bool AnalysisData()
        {
            bool keepReading = false;
            if (_headerFormat.CheckSum())
            {
                if (_headerFormat.IsHeader())
                {
                    keepReading = HeaderRecord();
                }
                else if (_headerFormat.IsData())
                {
                    // For data packets, continuing depends only on the form's TaikiFlag, read
                    // before the record is processed; a serial mismatch inside DataRecord does not
                    // stop reading.
                    keepReading = _parentForm.TaikiFlag;
                    DataRecord();
                }
                else if (_headerFormat.IsError())
                {
                    ErrorRecord();
                }
            }
            return keepReading;
        }

        /// <summary>
        /// Stream読み込みメソッド
        /// </summary>
        private void ReadStream(byte[] buff)
        {
            // Each read starts at offset 0, so every packet overwrites the previous one. One
            // BeginRead may return fewer bytes than the buffer holds, and such a short read fails
            // the length check in OnReadComplete.
            _stream.BeginRead(buff, 0, buff.Length, new AsyncCallback(OnReadComplete), null);
        }

        /// <summary>
        /// Stream読み込み完了時に呼び出される
        /// </summary>
        private void OnReadComplete(IAsyncResult ar)
        {
            try
            {
                if (_stream == null)
                {
                    return;
                }
                // EndRead returns the byte count. The packet is accepted only if byte 0 is this
                // type's ID and the count equals the type's packet length, e.g. 34 for Type01;
                // zero bytes, as when the peer closes, also fail.
                if (_headerFormat.IsValidPacketDataType(_stream.EndRead(ar)))
                {
                    _receiveDateTime = DateTime.Now;
                    // Each valid packet refreshes _receiveDateTime and restarts the timer, pushing
                    // the offline deadline ten seconds ahead.
                    _timer.Start();
                    if (AnalysisData())
                    {
                        ReadStream(_headerFormat.Buffer);
                    }
                    else
                    {
                        // DeleteClient is queued to the form's thread; StopRead then closes the
                        // socket, saves the block and stops the timer on this callback thread.
                        _parentForm.BeginInvoke(new DelClientDelegate(_parentForm.DeleteClient), new object[] { this });
                        StopRead();
                    }
                }
                else
                {
                    //受信データ異常
                    _parentForm.BeginInvoke(new DelClientDelegate(_parentForm.DeleteClient), new object[] { this });
                    StopRead();
                }
            }
            catch
            {
                // Any exception from EndRead, parsing, file access or writing the ACK lands here
                // and gets the same removal and shutdown as a rejected packet.
                _parentForm.BeginInvoke(new DelClientDelegate(_parentForm.DeleteClient), new object[] { this });
                //クライアントの削除に失敗したなんらかの事情でストリームが異常になった可能性あり
                StopRead();
            }
        }

        /// <summary>
        /// Stops and disposes the timer, closes the stream and client if present, and nulls both;
        /// OnReadComplete depends on _stream being null afterwards.
        /// </summary>
        private void CloseClient()
        {
            _timer.Stop();
            _timer.Dispose();
            if (_stream != null)
            {
                _stream.Close();
            }
            if (_client != null)
            {
                _client.Close();
            }
            _stream = null;
            System.Threading.Thread.Sleep(20);
            _client = null;
        }

        private void DataSave()
        {
            // No reading has started a block (no header, or a refused one): nothing to save, and
            // no folder is made for a serial the header check refused.
            if (_headerFormat.StartTime == DateTime.MinValue)
            {
                return;
            }
            // The file name joins the block start as yyyyMMddHHmm with the save moment as
            // yyyyMMddHHmmss, so saving the same block twice gives two files rather than
            // overwriting one.
            string dataFolder = Path.Combine(_headerFormat.SerialPath, _headerFormat.StartTime.ToString("yyyyMMdd"));
            if (!Directory.Exists(dataFolder))
            {
                Directory.CreateDirectory(dataFolder);
            }
            _renvelin.SaveToXML(Path.Combine(dataFolder, _headerFormat.StartTime.ToString("yyyyMMddHHmm") + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml"));
        }

        /// <summary>
        /// Accepts the device only if a folder named after its serial already exists under
        /// SaveFolder/GenbaName; otherwise it returns false, which ends the connection. On
        /// acceptance, RenveLin's tables are reset from this header, the form gets the DK type and
        /// the PH/DK limits, and an ACK packet is written back.
        /// </summary>
        private bool HeaderRecord()
        {
            DateTime dt = _headerFormat.GetDateTime();
            _headerFormat.Serial = _headerFormat.GetSerial();
            // The header's own timestamp as yyyyMMddHHmmss becomes the HeaderID stamped on every
            // data row of this connection.
            _headerFormat.HeaderID = dt.ToString("yyyyMMddHHmmss");
            string path = Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName);
            _headerFormat.SerialPath = Path.Combine(path, _headerFormat.Serial);
            if (Directory.Exists(_headerFormat.SerialPath))
            {
                //接続ヘッダからアラーム用オブジェクトを作成しフォームに伝える
                InfoFromHeader head = _renvelin.InitializeTable(dt, _headerFormat.HeaderID, _headerFormat.Serial, _headerFormat.Buffer);
                _parentForm.BeginInvoke(new SetLevelRangeDKDelegate(_parentForm.SetLevelRangeDK), new object[] { head.TypeDK });
                _parentForm.BeginInvoke(new ChangeKiseiDelegate(_parentForm.ChangeKisei), new object[] { head.PHMax, head.PHMin, head.DKMax, head.DKMin });

                //ワーニングなしレスポンス送信
                byte[] res = new byte[_headerFormat.MyPacketDataLength];
                for (int i = 0; i < _headerFormat.MyPacketDataLength; i++)
                {
                    res[i] = 0x00;
                }
                // The reply is as long as a received packet of this type: byte 0 is 0x01, byte 1
                // is 0x01 (ID_HEADER), byte 2 is RESPONSE_ACK, and the rest are zero.
                res[0] = 0x01;
                res[1] = 0x01;
                res[0x02] = _headerFormat.RESPONSE_ACK;
                // This is a synchronous write on the read callback thread; an exception here is
                // caught by OnReadComplete and closes the connection.
                _stream.Write(res, 0, _headerFormat.MyPacketDataLength);
                return true;
            }
            else
            {
                return false;
            }
        }

        private void DataRecord()
        {
            string serial = _headerFormat.GetSerial();
            // Packets from a serial other than the one accepted in the header are dropped without
            // ending the connection.
            if (_headerFormat.Serial == serial)
            {
                DateTime dt = _headerFormat.GetDateTime();
                // The first data packet opens the first window: StartTimeSetting gets the reading
                // time and 10, and the window is the ten minutes that follow its result.
                if (_headerFormat.StartTime == DateTime.MinValue)
                {
                    _headerFormat.StartTime = AssistClass.StartTimeSetting(dt, 10);
                    _headerFormat.EndTime = _headerFormat.StartTime.AddMinutes(10);
                }
                // The window is half-open. With StartTime 12:00 and EndTime 12:10, a reading at
                // 12:09:59 stays, while 12:10:00 or anything before 12:00 saves the block, clears
                // the rows and opens a new window from the new reading.
                if (dt < _headerFormat.StartTime || dt >= _headerFormat.EndTime)
                {
                    //指定期間ではなかったら保存
                    DataSave();
                    // Only TDPH rows are cleared; the header row from InitializeTable stays, so
                    // each saved block carries it.
                    _renvelin.InitializeData();
                    //タイマーリセット
                    _headerFormat.StartTime = AssistClass.StartTimeSetting(dt, 10);
                    _headerFormat.EndTime = _headerFormat.StartTime.AddMinutes(10);
                }
                // Rows are stored and displayed only for ConfigClass.SerialNum. For other accepted
                // serials the window still advances and saves, but no rows are added.
                if (serial == ConfigClass.SerialNum)
                {
                    DisplayData(_renvelin.AddData(dt, _headerFormat.HeaderID, _headerFormat.Buffer));
                }
            }
        }

        private void ErrorRecord()
        {
            // Only group 0 is logged, through ErrTypeClear with the detail byte. Since
            // AnalysisData returns false for error packets, the connection ends either way.
            byte errorGroup = _headerFormat.ErrorGroupNumber;
            //エラー群番号は０がデフォ
            if (errorGroup != 0)
            {
                return;
            }
            _headerFormat.ErrTypeClear(_headerFormat.ErrorSyousai, _headerFormat.GetDateTime());
        }

        #endregion

        #region public メソッド

        /// <summary>
        /// Takes an already connected client. AlarmFlag is passed as a bool, so later changes to it
        /// on the form are not seen here. The timer is configured but not started, and StartRead
        /// must follow.
        /// </summary>
        public ClientHandler(EnumPacketDataType type, TcpClient client, MainForm form)
        {
            _parentForm = form;
            _client = client;
            _stream = _client.GetStream();
            _renvelin = new RenveLin(form.AlarmFlag, form.AlarmDK, form.AlarmPH);
            _headerFormat = new HeaderFormat(type);
            _timer = new System.Timers.Timer();
            _timer.Elapsed += new ElapsedEventHandler(_timer_Elapsed);
            _timer.Interval = 1000;
        }

        #endregion

        /// <summary>
        /// Runs every second on a thread-pool thread. If the last packet arrived at 12:00:00, ticks
        /// up to 12:00:10 report Online; the first tick after that reports Offline and stops the
        /// timer until a valid packet restarts it.
        /// </summary>
        void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            DateTime now = DateTime.Now;
            if (_receiveDateTime.AddSeconds(OFFLINE_TIMER) < now)
            {
                _parentForm.BeginInvoke(new OfflineDelegate(_parentForm.Offline));
                _timer.Stop();
            }
            else
            {
                _parentForm.BeginInvoke(new OnlineDelegate(_parentForm.Online));
            }
        }
    }

    /// <summary>
    /// ヘッダー受信パケットから値を取り出し、フォームに渡す
    /// </summary>
    public class InfoFromHeader
    {
        #region プロパティ

        /// <summary>
        /// Values taken from an accepted header. TypeDK is bit 0 of header byte 11, the PH limits
        /// are in tenths (9.0 is stored as 90), and both DK values come from the same header field.
        /// </summary>
        private byte _typeDK;
        private int _phMax;
        private int _phMin;
        private int _dkMax;
        private int _dkMin;

        #endregion

        #region ゲッター

        public byte TypeDK
        {
            get { return _typeDK; }
        }

        public int PHMax
        {
            get { return _phMax; }
        }

        public int PHMin
        {
            get { return _phMin; }
        }

        public int DKMax
        {
            get { return _dkMax; }
        }

        public int DKMin
        {
            get { return _dkMin; }
        }

        #endregion

        #region コンストラクタ

        public InfoFromHeader(byte typeDK, int phMax, int phMin, int dkMax, int dkMin)
        {
            _typeDK = typeDK;
            _phMax = phMax;
            _phMin = phMin;
            _dkMax = dkMax;
            _dkMin = dkMin;
        }

        #endregion
    }
}
