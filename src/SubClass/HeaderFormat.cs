/*
 * Defines the packet layout for two fixed packet types and decodes the shared receive buffer that
 * ClientHandler reads into. The constructor picks the length and field offsets for the chosen type
 * and sizes the buffer from the enum value. After each read, the caller checks type and length,
 * then the XOR checksum, then the command byte, and only then parses serial, timestamp or error
 * bytes at the chosen offsets. It also holds per-connection state that ClientHandler sets (serial,
 * header ID, save folder, current ten-minute window) and appends error entries to a text log
 * inside that folder.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// PHの通信プロトコル構造を定義するクラス
    /// </summary>
    public class HeaderFormat
    {
        #region Private Field

        /// <summary>
        /// One buffer is reused for every packet, so its contents are valid only until the next
        /// read completes.
        /// </summary>
        private byte[] _buf;            //送受信バッファ
        private int _bufferSize;        //送受信バッファサイズ
        private string _serial;         //データ系列名
        private string _headerID;       //ヘッダID
        private string _serialPath;     //保存先パス
        /// <summary>
        /// Bounds of the current data block; EndTime is exclusive, as compared in
        /// ClientHandler.DataRecord.
        /// </summary>
        private DateTime _startTime;    //スタート時間
        private DateTime _endTime;      //終了時間

        #endregion

        #region ReadOnly Field

        //Command False 2bitシフト > SUMCHECK OK
        //---データデバイス ID---
        // ヘッダ 01H
        // データ 21H
        // エラー E1H
        //---レスポンスデバイス ID---
        // ACK 06H
        // NACK 15H

        public readonly byte ID_HEADER = 0x01;
        public readonly byte ID_DATA = 0x21;
        public readonly byte ID_ERROR = 0xE1;
        public readonly byte RESPONSE_ACK = 0x06;
        // NAKは使われていない
        public readonly byte RESPONSE_NAK = 0x15;

        #endregion

        #region パケットデータ項目

        /// <summary>
        /// Byte 1 of every packet holds the command (header, data or error); byte 0 holds the type
        /// ID compared with _myDataId.
        /// </summary>
        private readonly int DATA_OFFSET_COMMAND = 1;

        //---Type1---

        private readonly byte TYPE01_DATA_ID = 0x01;
        /// <summary>
        /// Type01 layout: 34-byte packets, timestamp at bytes 22–27, serial at 28–29, and a
        /// checksum at 31 covering bytes 0–30.
        /// </summary>
        private readonly int TYPE01_LENGTH_DATA_PACKET = 34;
        private readonly int TYPE01_OFFSET_DATETIME = 22;
        private readonly int TYPE01_OFFSET_SERIAL = 28;
        private readonly int TYPE01_OFFSET_CHECKSUM = 31;

        //---Type2---

        private readonly byte TYPE02_DATA_ID = 0x02;
        /// <summary>
        /// Type02 layout: 66-byte packets, timestamp at 54–59, serial at 60–61, and a checksum at
        /// 63 covering bytes 0–62.
        /// </summary>
        private readonly int TYPE02_LENGTH_DATA_PACKET = 66;
        private readonly int TYPE02_OFFSET_DATETIME = 54;
        private readonly int TYPE02_OFFSET_SERIAL = 60;
        private readonly int TYPE02_OFFSET_CHECKSUM = 63;

        private readonly int DATA_OFFSET_TYPE = 0;

        #endregion

        #region 日時取得のビットフィールド

        /// <summary>
        /// The date is one 16-bit word: day in bits 0–4, month in bits 5–8, two-digit year in bits
        /// 9–15. The widths follow from the maxima 31, 12 and 99 given to CreateSection.
        /// </summary>
        private BitVector32.Section _dateSection1;  //Section1 : day = 31
        private BitVector32.Section _dateSection2;  //Section2 : month = 12
        private BitVector32.Section _dateSection3;  //Section3 : year = 99
        /// <summary>
        /// The time is a 32-bit word. After an 11-bit first section, bits 11–14 hold tenths of a
        /// second, 15–20 seconds, 21–26 minutes and 27–31 hours.
        /// </summary>
        private BitVector32.Section _timeSection1;  //Section1 : msec = 000
        private BitVector32.Section _timeSection2;  //Section2 : msec = 9
        private BitVector32.Section _timeSection3;  //Section3 : second = 59
        private BitVector32.Section _timeSection4;  //Section4 : minute = 59
        private BitVector32.Section _timeSection5;  //Section5 : hour = 23

        #endregion

        #region 各種設定項目

        private EnumPacketDataType _myType;           //指定Type
        private byte _myDataId;                       //ヘッダのデバイスID
        private int _myPacketDataLength;              //パケットレングス
        private int _myOffsetDateTime;                //ヘッダパケットの日時オフセット
        private int _myOffsetSerial;                  //ヘッダパケットのシリアルオフセット
        private int _myOffsetCheckSum;                //ヘッダパケットのチェックサム

        #endregion

        #region コンストラクタ

        public HeaderFormat(EnumPacketDataType type)
        {
            _myType = type;
            InitializeTypeInformation(type);
            // The buffer length is the enum's numeric value, set apart from _myPacketDataLength; a
            // read is accepted only when both the returned length and the type byte match.
            _bufferSize = (int)type;
            _buf = new byte[_bufferSize];
            _serial = "";
            // Null until ClientHandler decodes a header packet.
            _headerID = null;
            _serialPath = "";
            _startTime = DateTime.MinValue;
            _endTime = DateTime.MinValue;
            // Each CreateSection call after the first is chained to the previous section, so
            // sections are laid end to end from bit 0 upward.
            _dateSection1 = BitVector32.CreateSection(31);
            _dateSection2 = BitVector32.CreateSection(12, _dateSection1);
            _dateSection3 = BitVector32.CreateSection(99, _dateSection2);
            _timeSection1 = BitVector32.CreateSection(2047);
            _timeSection2 = BitVector32.CreateSection(9, _timeSection1);
            _timeSection3 = BitVector32.CreateSection(59, _timeSection2);
            _timeSection4 = BitVector32.CreateSection(59, _timeSection3);
            _timeSection5 = BitVector32.CreateSection(23, _timeSection4);
        }

        #endregion

        #region Property

        private byte PacketDataType
        {
            get { return _buf[DATA_OFFSET_TYPE]; }
        }

        /// <summary>
        /// An unknown type gets ID 0xFF and length -1. A read never returns -1 bytes, so
        /// IsValidPacketDataType rejects every packet on such a connection.
        /// </summary>
        private void InitializeTypeInformation(EnumPacketDataType type)
        {
            switch (type)
            {
                case EnumPacketDataType.Type01:
                    _myDataId = TYPE01_DATA_ID;
                    _myPacketDataLength = TYPE01_LENGTH_DATA_PACKET;
                    _myOffsetDateTime = TYPE01_OFFSET_DATETIME;
                    _myOffsetSerial = TYPE01_OFFSET_SERIAL;
                    _myOffsetCheckSum = TYPE01_OFFSET_CHECKSUM;
                    break;
                case EnumPacketDataType.Type02:
                    _myDataId = TYPE02_DATA_ID;
                    _myPacketDataLength = TYPE02_LENGTH_DATA_PACKET;
                    _myOffsetDateTime = TYPE02_OFFSET_DATETIME;
                    _myOffsetSerial = TYPE02_OFFSET_SERIAL;
                    _myOffsetCheckSum = TYPE02_OFFSET_CHECKSUM;
                    break;
                default:
                    _myDataId = 0xFF;
                    _myPacketDataLength = -1;
                    _myOffsetDateTime = -1;
                    _myOffsetSerial = -1;
                    _myOffsetCheckSum = -1;
                    break;
            }
        }

        /// <summary>
        /// ヘッダをファイルで判別するためのパス
        /// </summary>
        public string HeaderID
        {
            get { return _headerID; }
            set { _headerID = value; }
        }

        public string SerialPath
        {
            get { return _serialPath; }
            set { _serialPath = value; }
        }

        /// <summary>
        /// 計測開始時間
        /// </summary>
        public DateTime StartTime
        {
            // MinValue until the first data packet; ClientHandler.DataSave treats MinValue as no
            // block to save.
            get { return _startTime; }
            set { _startTime = value; }
        }

        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// 送受信に利用するバッファ
        /// </summary>
        public byte[] Buffer
        {
            get { return _buf; }
        }

        /// <summary>
        /// 機器のシリアル番号
        /// </summary>
        public string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }

        #endregion

        #region PublicMethodCheck

        /// <summary>
        /// ヘッダかを判別するフラグ
        /// </summary>
        public bool IsHeader()
        {
            // The three checks test only byte 1, so at most one is true for a packet, and
            // AnalysisData stops on a packet that matches none.
            return (ID_HEADER == _buf[DATA_OFFSET_COMMAND]);
        }

        /// <summary>
        /// データかを判別するフラグ
        /// </summary>
        public bool IsData()
        {
            return (ID_DATA == _buf[DATA_OFFSET_COMMAND]);
        }

        /// <summary>
        /// エラーかを判別するフラグ
        /// </summary>
        public bool IsError()
        {
            return ID_ERROR == _buf[DATA_OFFSET_COMMAND];
        }

        #endregion

        #region PublicMethodAbout_Type

        public bool IsValidPacketDataType(int receiveLength)
        {
            // Both conditions must hold: byte 0 carries this type's ID, and the read returned
            // exactly the packet length, e.g. 66 for Type02. A short read or a packet of the other
            // type fails.
            return (_myDataId == PacketDataType && _myPacketDataLength == receiveLength);
        }

        #endregion

        #region PublicMethodParse

        /// <summary>
        /// シリアル番号を取得する
        /// </summary>
        public string GetSerial()
        {
            // The serial is a 16-bit number stored low byte first and formatted to at least five
            // digits, so bytes 0x7B, 0x00 give 123 and the string 00123.
            return (_buf[_myOffsetSerial] + (_buf[_myOffsetSerial + 1] * 256)).ToString("0####");
        }

        public int MyPacketDataLength
        {
            get { return _myPacketDataLength; }
        }

        /// <summary>
        /// 送信バッファに対してのチェックサムを求める
        /// </summary>
        /// <returns>チェックサムの判定</returns>
        public bool CheckSum()
        {
            // Every byte before the checksum position is XOR-folded and compared with the byte at
            // it. For Type01, bytes 0–30 are folded and compared with byte 31, so bytes after the
            // checksum are not covered.
            byte sum = 0;
            for (int i = 0; i < _myOffsetCheckSum; i++)
            {
                sum ^= _buf[i];
            }
            return (sum == _buf[_myOffsetCheckSum]);
        }

        /// <summary>
        /// 送信バッファから日時を取得する
        /// </summary>
        /// <returns>DateTime型日時</returns>
        public DateTime GetDateTime()
        {
            // The bytes at the offset and offset+1 form the date word, low byte first.
            BitVector32 date = new BitVector32((_buf[(_myOffsetDateTime)]) + (_buf[(_myOffsetDateTime) + 1] * 256));
            string ymd = ("20" + date[_dateSection3].ToString("00") + "/" + date[_dateSection2].ToString() + "/" + date[_dateSection1].ToString());
            // The four time bytes are written most significant first as hex text and parsed back,
            // giving bytes offset+2 to offset+5 read little-endian. A top bit of 1 yields a
            // negative int whose bit pattern BitVector32 keeps.
            string time = ("0x" + _buf[_myOffsetDateTime + 5].ToString("X2") + _buf[(_myOffsetDateTime) + 4].ToString("X2") + _buf[(_myOffsetDateTime) + 3].ToString("X2") + _buf[(_myOffsetDateTime) + 2].ToString("X2"));
            BitVector32 timestamp = new BitVector32(Convert.ToInt32(time, 16));
            string hms = timestamp[_timeSection5] + ":" + timestamp[_timeSection4] + ":" + timestamp[_timeSection3];

            // The year is 2000 plus the two-digit field. Fields that no calendar date allows, such
            // as month 0, make ParseExact throw, and in ClientHandler that exception ends the
            // connection.
            DateTime ret = DateTime.ParseExact(ymd + " " + hms, "yyyy/M/d H:m:s", null);
            // The tenths section becomes milliseconds by appending 00, e.g. 7 becomes "700.0" and
            // adds 700 ms.
            ret = ret.AddMilliseconds(Double.Parse(timestamp[_timeSection2].ToString() + "00.0"));

            return ret;
        }

        /// <summary>
        /// エラー群番号を取得する
        /// </summary>
        public byte ErrorGroupNumber
        {
            // Byte 2 of an error packet; ClientHandler logs only group 0.
            get { return _buf[2]; }
        }

        /// <summary>
        /// エラー詳細番号を取得する
        /// </summary>
        public byte ErrorSyousai
        {
            // The detail byte follows the group byte.
            get { return _buf[3]; }
        }


        #region ログ保存

        /// <summary>
        /// Detail 0 logs an error-cleared entry and any other detail logs an unknown-clear entry.
        /// Each entry starts with the device timestamp in the current culture's format.
        /// </summary>
        public void ErrTypeClear(byte num, DateTime dt)
        {
            switch (num)
            {
                //エラー消去
                case 0:
                    ErrLogSave(dt.ToString() + "　エラー解除");
                    break;
                //解除不明エラ
                default:
                    ErrLogSave(dt.ToString() + "　解除不明エラー");
                    break;
            }
        }

        private void ErrLogSave(string msg)
        {
            // Entries go to ErrLog.txt in the serial folder, under a subfolder named after the
            // current window's start day. Before the first data packet, that name comes from
            // DateTime.MinValue.
            string errFolder = Path.Combine(_serialPath, _startTime.ToString("yyyyMMdd"));
            if (!Directory.Exists(errFolder))
            {
                Directory.CreateDirectory(errFolder);
            }
            string errPath = Path.Combine(errFolder, "ErrLog.txt");
            // One entry per line.
            File.AppendAllText(errPath, msg + Environment.NewLine, Encoding.UTF8);
        }

        private void ErrTypeRtc(byte num, DateTime dt)
        {
            switch (num)
            {
                case 1:
                    ErrLogSave(dt.ToString() + "　RTCバックアップ切れ");
                    break;
                default:
                    ErrLogSave(dt.ToString() + "　RTC不明エラー");
                    break;
            }
        }

        private void ErrTypeKeisoku(byte num, DateTime dt)
        {
            switch (num)
            {
                case 1:
                    ErrLogSave(dt.ToString() + "　計測器イニシャルエラー");
                    break;
                case 2:
                    ErrLogSave(dt.ToString() + "　データ取得エラー");
                    break;
                default:
                    ErrLogSave(dt.ToString() + "　測定器不明エラー");
                    break;
            }
        }

        private void ErrTypeLog(byte num, DateTime dt)
        {
            switch (num)
            {
                case 1:
                    ErrLogSave(dt.ToString() + "　モジュールイニシャルエラー");
                    break;
                case 2:
                    ErrLogSave(dt.ToString() + "　FAT情報取得エラー（メモリカードエラー）");
                    break;
                case 3:
                    ErrLogSave(dt.ToString() + "　モジュール間データ送受信エラー");
                    break;
                case 11:
                    ErrLogSave(dt.ToString() + "　書き込みエラー（Initialize1）");
                    break;
                case 12:
                    ErrLogSave(dt.ToString() + "　書き込みエラー（Initialize2）");
                    break;
                case 13:
                    ErrLogSave(dt.ToString() + "　書き込みエラー（Chdir1）");
                    break;
                case 14:
                    ErrLogSave(dt.ToString() + "　書き込みエラー（Mkdir）");
                    break;
                case 15:
                    ErrLogSave(dt.ToString() + "　書き込みエラー（Chdir2）");
                    break;
                case 16:
                    ErrLogSave(dt.ToString() + "　書き込みエラー（File open）");
                    break;
                case 17:
                    ErrLogSave(dt.ToString() + "　書き込みエラー（File close1）");
                    break;
                case 18:
                    ErrLogSave(dt.ToString() + "　書き込みエラー（Write）");
                    break;
                case 19:
                    ErrLogSave(dt.ToString() + "　書き込みエラー（File close2）");
                    break;
                case 25:
                    ErrLogSave(dt.ToString() + "　ファイル名管理エラー");
                    break;
                case 31:
                    ErrLogSave(dt.ToString() + "　メモリカード抜き取りエラー");
                    break;
                case 32:
                    ErrLogSave(dt.ToString() + "　LOG開始エラー（LOG SW確定時）");
                    break;
                case 33:
                    ErrLogSave(dt.ToString() + "　メモリ空き無しエラー");
                    break;
                case 41:
                    ErrLogSave(dt.ToString() + "　ライトプロテクトエラー");
                    break;
                case 42:
                    ErrLogSave(dt.ToString() + "　FAT12エラー");
                    break;
                case 91:
                    ErrLogSave(dt.ToString() + "　メモリカード未挿入注意（起動時）");
                    break;
                case 92:
                    ErrLogSave(dt.ToString() + "　メモリカード未挿入注意（タイマ予約時）");
                    break;
                case 93:
                    ErrLogSave(dt.ToString() + "　メモリ空き不足注意");
                    break;
                case 94:
                    ErrLogSave(dt.ToString() + "　タイマ（ログ）設定時メモリカード未挿入注意");
                    break;
                default:
                    ErrLogSave(dt.ToString() + "　LOG不明エラー");
                    break;
            }
        }

        private void ErrTypeNet(byte num, DateTime dt)
        {
            switch (num)
            {
                case 1:
                    ErrLogSave(dt.ToString() + "　モジュールイニシャルエラー");
                    break;
                case 3:
                    ErrLogSave(dt.ToString() + "　モジュール間データ送受信エラー");
                    break;
                case 11:
                    ErrLogSave(dt.ToString() + "　EEPROM異常エラー");
                    break;
                case 12:
                    ErrLogSave(dt.ToString() + "　MACアドレス異常エラー");
                    break;
                default:
                    ErrLogSave(dt.ToString() + "　NET不明エラー");
                    break;

            }
        }

        #endregion

        #endregion

    }
}
