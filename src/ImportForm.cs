/*
 * Imports measurement records from binary .eld files in a folder the user picks, and writes them
 * as XML files into per-day folders under the save folder's site and serial directory. When the
 * form is shown, GenbaInfoGet reads the site's period from GenbaList.xml into _startTime and
 * _endTime. The start button then runs one of two modes over every day in that period.
 * DayDataCheck reads the XML already saved for a day and records the missing seconds in _nukeList.
 * AllInport moves each day's folder aside and re-imports the whole day. Both modes go through
 * BinaryRead, where ReadFile parses records into dataset_RENVELIN, MergeData or TableSort filters
 * and orders them, and TableDataSave writes them out in 10-minute blocks.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Collections.Generic;

using Online_RenveLin.SubClass;
using Online_RenveLin.DataSet;

namespace Online_RenveLin
{
    public partial class ImportForm : Form
    {
        /// <summary>取り込みパケットのパケットIDオフセット</summary>
        private readonly int DATA_OFFSET_TYPE = 0;
        /// <summary>取り込み対象ファイルの指定開始時間</summary>
        private DateTime _startTime    = DateTime.MinValue;
        /// <summary>取り込み対象ファイルの指定終了時間</summary>
        private DateTime _endTime      = DateTime.MinValue;
        /// <summary>取り込みの際に処理する必要のないファイルの日付情報</summary>
        private List<string> _notDaysList = new List<string>();
        /// <summary>取り込むファイルの抜け実測日時</summary>
        private List<DateTime> _nukeList  = new List<DateTime>();
        /// <summary>日付データを抽出するのに用いるセクション1</summary>
        private BitVector32.Section _dateSection1;
        /// <summary>日付データを抽出するのに用いるセクション2</summary>
        private BitVector32.Section _dateSection2;
        /// <summary>日付データを抽出するのに用いるセクション3</summary>
        private BitVector32.Section _dateSection3;
        /// <summary>時刻取得のために使用するセクション1</summary>
        private BitVector32.Section _timeSection1;
        /// <summary>時刻取得のために使用するセクション2</summary>
        private BitVector32.Section _timeSection2;
        /// <summary>時刻取得のために使用するセクション3</summary>
        private BitVector32.Section _timeSection3;
        /// <summary>時刻取得のために使用するセクション4</summary>
        private BitVector32.Section _timeSection4;
        /// <summary>時刻取得のために使用するセクション5</summary>
        private BitVector32.Section _timeSection5;
        /// <summary>単体計測開始パケットのID</summary>
        private readonly byte ID_HEADER = 0x01;
        /// <summary>単体計測データパケットのID</summary>
        private readonly byte ID_DATA   = 0x21;
        /// <summary>単体計測エラーパケットのID</summary>
        private readonly byte ID_ERROR  = 0xE1;
        /// <summary>データパケットのパケットIDのオフセット</summary>
        private readonly int DATA_OFFSET_COMMAND = 1;
        /// <summary>単体計測バージョン１の取り合っているバイナリファイルの中のひとつの計測データのデータタイプ</summary>
        private readonly byte TYPE01_DATA_ID = 0x01;
        /// <summary>単体計測バージョン１の取り合っているバイナリファイルの中のひとつの計測データのバイト数</summary>
        private readonly int TYPE01_LENGTH_DATA_PACKET = 34;
        /// <summary>単体計測バージョン１の取り合っているバイナリファイルの中のひとつの計測データの計測日時データの初期オフセット</summary>
        private readonly int TYPE01_OFFSET_DATETIME = 22;
        /// <summary>単体計測バージョン１の取り合っているバイナリファイルの中のひとつの計測データのシリアルデータの初期オフセット</summary>
        private readonly int TYPE01_OFFSET_SERIAL = 28;
        /// <summary>単体計測バージョン１の取り合っているバイナリファイルの中のひとつの計測データのチェックサムのオフセット</summary>
        private readonly int TYPE01_OFFSET_CHECKSUM = 31;
        /// <summary>ヘッダーIDを処理している列挙体</summary>
        private string _headerID = null;

        /// <summary>ヘッダーフォーマットを扱うクラス</summary>
        private HeaderFormat _headerFormat = null;
        /// <summary>オンラインパケットのフォーマットを扱うクラス</summary>
        private RenveLinFormat _formatRenveLin = null;


        /// <summary>
        /// 取り込みフォームのコンストラクタ
        /// </summary>
        /// <param name="type">単体計測 or 多点化計測の列挙体</param>
        public ImportForm(EnumPacketDataType type)
        {
            // InitializeComponent has to run first because it creates dataset_RENVELIN and the
            // controls that every later method uses.
            this.InitializeComponent();
            // The date sections are chained from the low bit upward. 31 needs 5 bits, 12 needs 4
            // bits and 99 needs 7 bits, so they fill one 16-bit value, which GetDateTime reads as
            // day, month and two-digit year.
            this._dateSection1 = BitVector32.CreateSection(31);
            this._dateSection2 = BitVector32.CreateSection(12, this._dateSection1);
            this._dateSection3 = BitVector32.CreateSection(99, this._dateSection2);
            // The time sections fill 32 bits from the low bit upward: 2047 uses 11 bits
            // (GetDateTime never reads them), 9 uses 4 bits for tenths of a second, the two 59s
            // use 6 bits each for seconds then minutes, and 23 uses 5 bits for hours.
            this._timeSection1 = BitVector32.CreateSection(2047);
            this._timeSection2 = BitVector32.CreateSection(9, this._timeSection1);
            this._timeSection3 = BitVector32.CreateSection(59, this._timeSection2);
            this._timeSection4 = BitVector32.CreateSection(59, this._timeSection3);
            this._timeSection5 = BitVector32.CreateSection(23, this._timeSection4);
            // These helpers turn the raw bytes of a record into the column values that
            // HeaderRecord and DataRecord store.
            this._formatRenveLin    = new RenveLinFormat();
            this._headerFormat = new HeaderFormat(type);
        }

        /// <summary>
        /// SerialNumberのフルパスを返す
        /// </summary>
        private string SerialPath
        {
            get
            {
                // The result is SaveFolder\GenbaName\SerialNum. Every day folder that is read,
                // checked, moved or written lives under this path.
                string genbaPath = Path.Combine(ConfigClass.SaveFolder, ConfigClass.GenbaName);
                return Path.Combine(genbaPath, ConfigClass.SerialNum);
            }
        }

        /// <summary>
        /// 受信したパケットデータのデータタイプを返す
        /// </summary>
        /// <param name="buf">ハイトコールの送受信でやりとりしているパケットのバイト配列</param>
        /// <returns>データタイプを返す</returns>
        private byte GetDataType(byte[] buf)
        {
            // Byte 0 holds the record type, which IsValidType checks. The packet id that IsHeader,
            // IsData and IsError test is in byte 1.
            return buf[DATA_OFFSET_TYPE];
        }
        /// <summary>
        /// ヘッダーデータかどうかを判定する
        /// </summary>
        /// <param name="buf">受信データ</param>
        /// <returns>ヘッダーデータならばtrue、非ならばfalse</returns>
        private bool IsHeader(byte[] buf)
        {
            // This test is only reached after IsValidType and CheckSum have passed, so the whole
            // 34-byte record is present.
            return (ID_HEADER == buf[DATA_OFFSET_COMMAND]) ? true : false;
        }
        /// <summary>
        /// 計測データかどうかを判定する
        /// </summary>
        /// <param name="buf">受信データ</param>
        /// <returns>計測データならばtrue、非ならばfalse</returns>
        private bool IsData(byte[] buf)
        {
            return (ID_DATA == buf[DATA_OFFSET_COMMAND]) ? true : false;
        }
        /// <summary>
        /// エラーデータかどうかを判定する
        /// </summary>
        /// <param name="buf">受信データ</param>
        /// <returns>エラーデータならばtrue、非ならばfalse</returns>
        private bool IsError(byte[] buf)
        {
            return (ID_ERROR == buf[DATA_OFFSET_COMMAND]) ? true : false;
        }
        /// <summary>
        /// 受信したパケットのシリアルデータを抽出し、文字列形式で返す
        /// </summary>
        /// <param name="buf">受信パケットのバイト配列</param>        
        /// <returns>受信パケットのシリアルデータを返す</returns>
        private string GetSerial(byte[] buf, int offset)
        {
            // The two bytes are read low byte first. The leftmost 0 in "0####" pads the result to
            // five digits, so bytes 42 and 0 give "00042", and 0x39, 0x30 (0x3039) give "12345".
            return (buf[offset] + buf[offset + 1] * 256).ToString("0####");
        }
        /// <summary>
        /// 受信データのパケットIDが計測データを表すもので、尚且つ、バイナリファイルの中の各計測データを抜き出した時のサイズが
        /// 正しいかどうかを判定する
        /// </summary>
        /// <param name="buf">受信データ</param>
        /// <param name="readSize">BinaryReaderで読み込んだサイズ</param>
        /// <returns>正しくない場合はfalse、正しい場合でtrue</returns>
        private bool IsValidType(byte[] buf, int readSize)
        {
            return ((TYPE01_DATA_ID == GetDataType(buf)) && (TYPE01_LENGTH_DATA_PACKET == readSize)) ? true : false;
        }
        /// <summary>
        /// 受信データのシリアル番号が登録されているものかどうかを調べる
        /// </summary>
        /// <param name="buf">受信データ</param>
        /// <param name="serial">シリアル番号</param>
        /// <returns>一致すればtrue、一致しなければfalse</returns>
        private bool IsValidSerial(byte[] buf, string serial)
        {
            // This is a plain string comparison, so the configured serial must use the same
            // five-digit zero-padded form that GetSerial produces.
            return (ConfigClass.SerialNum == serial) ? true : false;
        }
        /// <summary>
        /// 受信データのシリアル番号が登録されているものかどうかを調べる
        /// </summary>
        /// <param name="buf">受信データ</param>
        /// <returns>一致すればtrue、一致しなければfalse</returns>
        private bool IsValidSerial(byte[] buf)
        {
            // Data records carry their serial at the same offset as header records, which is
            // offset 28.
            string serial = this.GetSerial(buf, TYPE01_OFFSET_SERIAL);
            return IsValidSerial(buf, serial);
        }

        /// <summary>
        /// 現場一覧ファイルから現場、期間の情報を取得する
        /// </summary>
        private void GenbaInfoGet()
        {
            // If GenbaList.xml is missing, or no row matches the site, _startTime and _endTime
            // keep their current values. Their initial value is DateTime.MinValue.
            string genbasPath = Path.Combine(ConfigClass.SaveFolder, "GenbaList.xml");
            if (File.Exists(genbasPath))
            {
                // The table is cleared first so that a second Shown event does not add the file's
                // rows on top of the rows already loaded.
                dataset_Genba.TGENBA.Clear();
                dataset_Genba.TGENBA.ReadXml(genbasPath);
                // Only the first row whose name matches the site is used, because of the break.
                foreach (GenbaDataSet.TGENBARow dr in dataset_Genba.TGENBA.Rows)
                {
                    if (ConfigClass.GenbaName == dr.GenbaName)
                    {
                        // 取り込み処理開始日の判定に使用する情報
                        this._startTime = DateTime.ParseExact(dr.StartDate, "yyyy年MM月dd日", null);
                        // The literal "未定" marks an end date that is not fixed. In that case the
                        // period runs up to and includes today.
                        if ("未定" != dr.EndDate)
                        {
                            this._endTime = DateTime.ParseExact(dr.EndDate, "yyyy年MM月dd日", null);
                        }
                        else
                        {
                            // Today's date at midnight, so today is the last day processed.
                            this._endTime = DateTime.Now.Date;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// インポート実行前の条件チェック
        /// </summary>
        /// <returns>条件結果</returns>
        private bool Valid()
        {
            // An empty path is rejected before the existence check, so the user sees a more
            // specific message.
            if (textBox_FolderPath.Text == "")
            {
                MessageBox.Show("取り込みを行うフォルダを指定してください。",
                                "参照パスの確認",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                return false;
            }

            if (!Directory.Exists(textBox_FolderPath.Text))
            {
                MessageBox.Show("指定されたフォルダが見つかりません。",
                                "参照パスの確認",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>
        /// データテーブルをソートする
        /// </summary>
        private void TableSort()
        {
            // すべてのレコードをコピーする
            RENVELINDataSet.TDPHDataTable copyTable = (RENVELINDataSet.TDPHDataTable)this.dataset_RENVELIN.TDPH.Copy();
            // DataTableをクリア
            dataset_RENVELIN.TDPH.Clear();
            // DataSet1.TDPHDataTable型の空のインスタンスを作成
            RENVELINDataSet.TDPHDataTable addTable = (RENVELINDataSet.TDPHDataTable)dataset_RENVELIN.TDPH.Clone();

            // In this descending view, rows with the same SokuteiTime sit next to each other. That
            // lets a single comparison with the previous row drop duplicates, for example when the
            // same record appears in two files.
            DataView dv = new DataView(copyTable);
            dv.Sort = "SokuteiTime DESC";
            // The loop is seeded with the current time so that the first row is never compared
            // with a real measurement time.
            DateTime previousTime = DateTime.Now;
            foreach (DataRowView dr in dv)
            {
                // 日付が同じなら登録済みの前パケットと同じものなので省く
                if (previousTime != ((RENVELINDataSet.TDPHRow)dr.Row).SokuteiTime)
                {
                    addTable.ImportRow(dr.Row);
                }
                // previousTime is updated for every row, including dropped ones, so a run of three
                // equal times keeps exactly one row.
                previousTime = ((RENVELINDataSet.TDPHRow)dr.Row).SokuteiTime;
            }

            // Rows are re-imported in ascending order. This leaves TDPH ascending with one row per
            // time, which KizonCheck and TableDataSave depend on. THEADER is left as it is.
            DataView dv2 = new DataView(addTable);
            dv2.Sort = "SokuteiTime ASC";
            foreach (DataRowView dr in dv2)
            {
                dataset_RENVELIN.TDPH.ImportRow(dr.Row);
            }
        }

        /// <summary>
        /// パケットフォーマットで決められた計測日時データを抽出し、DateTimeの形式で返す
        /// </summary>
        /// <param name="buf">パケットデータのバイト配列</param>
        /// <param name="offset">配列内の開始位置</param>
        /// <returns>DateTimeの形式で返す</returns>
        private DateTime GetDateTime(byte[] buf, int offset)
        {
            // The first two bytes are read low byte first as a 16-bit packed date, which is split
            // using the date sections set up in the constructor.
            BitVector32 dateData = new BitVector32(buf[offset] + buf[offset + 1] * 256);

            // Only the year is zero-padded. Month and day are written without padding, which the
            // "M" and "d" in the parse pattern accept.
            string date = "20" + dateData[this._dateSection3].ToString("00")
                            + "/" + dateData[this._dateSection2]
                            + "/" + dateData[this._dateSection1];

            // Bytes offset+2 to offset+5 are joined as hex from the highest byte down, which
            // rebuilds a little-endian 32-bit value.
            string timeStr = "0x" + buf[offset + 5].ToString("X2")
                                  + buf[offset + 4].ToString("X2")
                                  + buf[offset + 3].ToString("X2")
                                  + buf[offset + 2].ToString("X2");
            // Convert.ToInt32 with base 16 accepts eight hex digits even when the top bit is set,
            // so an hours value of 16 or more gives a negative int whose bits BitVector32 still
            // splits correctly.
            BitVector32 time = new BitVector32(Convert.ToInt32(timeStr, 16));
            // Hours, minutes and seconds are unpadded, for example "13:5:9", which matches
            // "H:m:s".
            string hms = time[this._timeSection5] + ":" + time[this._timeSection4] + ":" + time[this._timeSection3];

            DateTime dt = DateTime.ParseExact(date + " " + hms, "yyyy/M/d H:m:s", null);
            // The tenths value gets "00.0" appended, so 7 becomes "700.0", which adds 700 ms.
            dt = dt.AddMilliseconds(Double.Parse(time[this._timeSection2].ToString() + @"00.0"));

            return dt;
        }

        /// <summary>
        /// XMLファイルに保存する
        /// </summary>
        /// <param name="dt">ファイル名に使用する日付情報</param>
        private void XmlFileSave(DateTime dt)
        {
            string dtStr = dt.ToString("yyyyMMdd");
            string dtStrF = dt.ToString("yyyyMMddHHmm");
            // The day folder name comes from the block start date, so blocks from different days
            // go into different folders.
            string outputDir = Path.Combine(this.SerialPath, dtStr);
            if (!Directory.Exists(outputDir))
            {
                Directory.CreateDirectory(outputDir);
            }
            // The name starts with the block start time, for example "...1350" for a block
            // starting at 13:50, followed by the time of writing, so importing the same block
            // again creates a new file instead of replacing the old one.
            string outputPath = Path.Combine(outputDir, dtStrF + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml");
            // The whole dataset is written, so every THEADER row loaded for this day goes into
            // each block's file along with that block's TDPH rows.
            dataset_RENVELIN.WriteXml(outputPath);
        }
        /// <summary>
        /// チェックサムが正しいかどうかを判定する
        /// </summary>
        /// <param name="buf">受信データ</param>
        /// <param name="offset">チェックサム位置</param>
        /// <returns>チェックサムが正しければtrue、そうでなければfalseを返す</returns>
        private bool CheckSum(byte[] buf, int offset)
        {
            byte xsum = new byte();
            // The checksum is the XOR of all bytes before the checksum position. With offset 31
            // that covers bytes 0 to 30, and bytes 32 and 33 are not checked.
            for (int i = 0; i < offset; i++)
            {
                xsum ^= buf[i];
            }
            return (xsum == buf[offset]) ? true : false;
        }

        /// <summary>
        /// 取り込みループを実行する
        /// </summary>
        /// <param name="filePrefix">取り込み対象ファイル名の先頭(yyMMdd)</param>
        private void BinaryRead(string filePrefix)
        {
            // Only files whose names start with the day's yyMMdd prefix are read, so each call
            // handles one day.
            string[] files = Directory.GetFiles(textBox_FolderPath.Text, filePrefix + "*.eld");

            if (files.Length > 0)
            {
                // Files are sorted by name so they are read in a fixed order. This matters because
                // a data record takes its HeaderID from the most recent header record read before
                // it.
                Array.Sort(files);
                // 日ごとにクリアしてから、その日のファイルをすべて読み込ませる
                dataset_RENVELIN.Clear();
                // Clearing the dataset first throws away any rows KizonRead loaded. What survives
                // from the existing files is only the list of missing seconds in _nukeList.
                foreach (string file in files)
                {
                    // バイナリファイルの読み込み
                    ReadFile(file);
                }
                // A non-empty _nukeList means only the missing seconds should be kept. Otherwise
                // every record read is kept, after duplicates are removed.
                if (_nukeList.Count > 0)
                {
                    MergeData();
                }
                else
                {
                    // ファイルをまたぐ行も時刻順に並べ、10分ごとのブロックを1つのファイルにまとめる
                    TableSort();
                }
                // Both branches leave TDPH in ascending order, which TableDataSave needs in order
                // to cut it into 10-minute blocks.
                TableDataSave();
            }
        }

        /// <summary>
        /// Binaryファイルの読み込み
        /// </summary>
        /// <param name="file">InputFilePath</param>
        private void ReadFile(string file)
        {
            // FileStreamオブジェクトを作成
            using (FileStream fs = new FileStream(@file, FileMode.Open, FileAccess.Read))
            {
                // The loop counts down the file length by the number of bytes each read returns,
                // so a short last chunk ends the loop after being rejected.
                int dataLength = (int)fs.Length;

                byte[] b = new byte[TYPE01_LENGTH_DATA_PACKET];
                int readSize;
                // Each pass reads one 34-byte record. A record is stored only if its type, length
                // and checksum are valid and its packet id is a header or data id.
                while (dataLength > 0)
                {
                    // fsに対して読み取れる分だけ読み込んでいく
                    // 今回は34byte分を繰り返し読み込む
                    readSize = fs.Read(b, 0, TYPE01_LENGTH_DATA_PACKET);
                    
                    if (IsValidType(b, readSize))
                    {
                        // チェックサムが正しい場合にのみ読み込みへと移行する
                        if (CheckSum(b, TYPE01_OFFSET_CHECKSUM))
                        {
                            if (IsHeader(b))
                            {
                                // 単体計測開始データかどうか
                                HeaderRecord(b);
                            }
                            else if (IsData(b))
                            {
                                // 単体計測データかどうか
                                DataRecord(b);
                            }
                            else if (IsError(b))
                            {
                                // エラーパケットは登録しない
                            }
                        }
                    }
                    // The buffer is zeroed so that a short final read cannot mix new bytes with
                    // bytes from the previous record.
                    Array.Clear(b, 0, TYPE01_LENGTH_DATA_PACKET);
                    dataLength -= readSize;
                }
            }
        }
        /// <summary>
        /// シリアル確認済みの計測要求開始パケットをデータセットに登録する
        /// </summary>
        /// <param name="buf">受信パケットのバイト配列</param>
        private void HeaderRecord(byte[] buf)
        {
            string serial = GetSerial(buf, TYPE01_OFFSET_SERIAL);
            if (IsValidSerial(buf, serial))
            {
                DateTime headerTime = GetDateTime(buf, TYPE01_OFFSET_DATETIME);
                // _headerID is a field, so it stays in effect across records, files and days until
                // the next valid header record replaces it.
                _headerID     = headerTime.ToString("yyyyMMddHHmmss");

                RENVELINDataSet.THEADERRow header = dataset_RENVELIN.THEADER.NewTHEADERRow();
                header.StartTime             = headerTime;
                header.SerialNum             = serial;
                header.HeaderID              = _headerID;
                header.PHID                  = this._formatRenveLin.HeaderPHID(buf);
                header.DKID                  = this._formatRenveLin.HeaderDKID(buf);
                header.MNID                  = this._formatRenveLin.HeaderMNID(buf);
                header.DKTYPE                = this._formatRenveLin.HeaderDKTYPE(buf);
                header.PHWH                  = this._formatRenveLin.HeaderPHWH(buf);
                header.PHWL                  = this._formatRenveLin.HeaderPHWL(buf);
                header.DKW                   = this._formatRenveLin.HeaderDKW(buf);
                // Header rows are added without checking for duplicates. Repeated headers are kept
                // and written out with every block.
                dataset_RENVELIN.THEADER.Rows.Add(header);
            }
        }
        /// <summary>
        /// シリアル確認済みの計測データパケットをデータセットに登録する
        /// </summary>
        /// <param name="buf">受信パケットのバイト配列</param>
        private void DataRecord(byte[] buf)
        {
            // A record from another serial is skipped, and its time is never decoded.
            if (IsValidSerial(buf))
            {
                RENVELINDataSet.TDPHRow renvelin = dataset_RENVELIN.TDPH.NewTDPHRow();
                renvelin.SokuteiTime = GetDateTime(buf, TYPE01_OFFSET_DATETIME);
                renvelin.PHID        = this._formatRenveLin.DataPHID(buf);
                renvelin.DKID        = this._formatRenveLin.DataDKID(buf);
                renvelin.MNID        = this._formatRenveLin.DataMNID(buf);
                renvelin.PHSTS       = this._formatRenveLin.DataPHSTS(buf);
                renvelin.DKSTS       = this._formatRenveLin.DataDKSTS(buf);
                renvelin.MNSTS       = this._formatRenveLin.DataMNSTS(buf);
                renvelin.PH          = this._formatRenveLin.DataPH(buf);
                renvelin.DK          = this._formatRenveLin.DataDK(buf);
                renvelin.MN          = this._formatRenveLin.DataMN(buf);
                // The row is linked to the most recent header read, not to a header found by time.
                renvelin.HeaderID    = this._headerID;

                dataset_RENVELIN.TDPH.Rows.Add(renvelin);
            }
        }

        /// <summary>
        /// データセット・データテーブルを結合する
        /// </summary>
        private void MergeData()
        {
            // DataSetをのバックアップ
            RENVELINDataSet.TDPHDataTable backTable = (RENVELINDataSet.TDPHDataTable)dataset_RENVELIN.TDPH.Copy();
            // DataTableをクリア
            dataset_RENVELIN.TDPH.Clear();

            // _nukeList is filled in ascending order by KizonCheck, so its first and last entries
            // bound the missing range. This check is cheap and rules out most rows before the list
            // search.
            DateTime firstDate = _nukeList[0];
            DateTime lastDate = _nukeList[_nukeList.Count - 1];

            foreach (RENVELINDataSet.TDPHRow dr in backTable.Rows)
            {
                if ((firstDate <= dr.SokuteiTime) && (lastDate >= dr.SokuteiTime))
                {
                    // IndexOf compares whole DateTime values, so a row is kept only when its time
                    // equals a listed second exactly, including fractions of a second.
                    if (-1 < _nukeList.IndexOf(dr.SokuteiTime))
                    {
                        RENVELINDataSet.TDPHRow renvelin = dataset_RENVELIN.TDPH.NewTDPHRow();
                        renvelin.SokuteiTime = dr.SokuteiTime;
                        renvelin.PHID        = dr.PHID;
                        renvelin.DKID        = dr.DKID;
                        renvelin.MNID        = dr.MNID;
                        renvelin.PHSTS       = dr.PHSTS;
                        renvelin.DKSTS       = dr.DKSTS;
                        renvelin.MNSTS       = dr.MNSTS;
                        renvelin.PH          = dr.PH;
                        renvelin.DK          = dr.DK;
                        renvelin.MN          = dr.MN;
                        renvelin.HeaderID    = dr.HeaderID;

                        dataset_RENVELIN.TDPH.Rows.Add(renvelin);
                    }
                }
            }
            // Sorting afterwards removes duplicate times and puts the rows in the ascending order
            // that TableDataSave expects.
            this.TableSort();
        }

        /// <summary>
        /// レコードの内容を10分ごとにファイルに保存する
        /// </summary>
        private void TableDataSave()
        {
            // An empty table writes nothing, so a day with no usable records creates no folder.
            if (0 < dataset_RENVELIN.TDPH.Rows.Count)
            {
                // すべてのレコードをコピーする
                RENVELINDataSet.TDPHDataTable copyTable = (RENVELINDataSet.TDPHDataTable)this.dataset_RENVELIN.TDPH.Copy();
                // DataTableをクリア
                this.dataset_RENVELIN.TDPH.Clear();

                RENVELINDataSet.TDPHRow dr = (RENVELINDataSet.TDPHRow)copyTable.Rows[0];
                // The first block's start comes from AssistClass.StartTimeSetting with 10. Each
                // block covers start up to, but not including, start plus 10 minutes.
                DateTime startTime = AssistClass.StartTimeSetting(dr.SokuteiTime, 10);
                DateTime endTime   = startTime.AddMinutes(10);

                foreach (RENVELINDataSet.TDPHRow dr2 in copyTable.Rows)
                {
                    // 格納日時が指定外になった場合は、ここまでのレコードを出力してから次の10分間へ移る
                    if ((startTime > dr2.SokuteiTime) || 
                        (endTime   <= dr2.SokuteiTime))
                    {
                        // If a block ran from 13:50 to 14:00, a row at exactly 14:00:00 falls
                        // outside it. The rows collected so far are written under 13:50, and the
                        // new block starts from that row.
                        this.XmlFileSave(startTime);

                        // DataTableをクリアし、ファイル出力開始時間にレコード登録日時をセットしてから再度処理を継続する
                        this.dataset_RENVELIN.TDPH.Clear();

                        // The new block starts from the row that did not fit, so empty 10-minute
                        // gaps produce no files.
                        startTime = AssistClass.StartTimeSetting(dr2.SokuteiTime, 10);
                        endTime   = startTime.AddMinutes(10);
                    }

                    // Rows are copied into new rows of the cleared table because a row that
                    // already belongs to copyTable cannot be added to another table.
                    RENVELINDataSet.TDPHRow renvelin = this.dataset_RENVELIN.TDPH.NewTDPHRow();

                    renvelin.SokuteiTime = dr2.SokuteiTime;
                    renvelin.PHID        = dr2.PHID;
                    renvelin.DKID        = dr2.DKID;
                    renvelin.MNID        = dr2.MNID;
                    renvelin.PHSTS       = dr2.PHSTS;
                    renvelin.DKSTS       = dr2.DKSTS;
                    renvelin.MNSTS       = dr2.MNSTS;
                    renvelin.PH          = dr2.PH;
                    renvelin.DK          = dr2.DK;
                    renvelin.MN          = dr2.MN;
                    renvelin.HeaderID    = dr2.HeaderID;

                    this.dataset_RENVELIN.TDPH.Rows.Add(renvelin);
                }
                // The last block is never written inside the loop, so it is written here if it
                // holds any rows.
                if (0 != this.dataset_RENVELIN.TDPH.Rows.Count)
                {
                    this.XmlFileSave(startTime);
                }
            }
        }

        /// <summary>
        /// すでに計測済みのファイルと、今回取り込んだファイルの情報を走査し、取り込みが実行されていない部分を
        /// 再度読みだす
        /// </summary>
        private void DayDataCheck()
        {
            // 全てのフォルダをチェック
            bool notFolder  = false;
            // Every day from _startTime to _endTime, both included, is processed starting at
            // midnight.
            DateTime nowDay = _startTime;
            while (_endTime >= nowDay)
            {
                // The list and the dataset are reset each day so that missing seconds and rows
                // from one day never carry over to the next.
                _nukeList.Clear();
                dataset_RENVELIN.Clear();
                string dayFolder = nowDay.ToString("yyyyMMdd");
                // 格納先になるシリアルフォルダの中に、取り込み対象になる日付のフォルダが存在しているかどうかを判定する
                string folderPath = Path.Combine(this.SerialPath, dayFolder);
                if (Directory.Exists(folderPath))
                {
                    string cacheMinPath = Path.Combine(folderPath, "CacheMin.xml");
                    string cacheHourPath = Path.Combine(folderPath, "CacheHour.xml");

                    // A day whose folder already has both CacheMin.xml and CacheHour.xml is not
                    // checked, and because notFolder stays false it is not imported either.
                    if ((!File.Exists(cacheMinPath)) || (!File.Exists(cacheHourPath)))
                    {
                        this.KizonRead(folderPath);
                        this.KizonCheck(nowDay);
                    }
                }
                else
                {
                    // When the day has no folder at all, _nukeList stays empty, so BinaryRead
                    // keeps every record for that day.
                    notFolder = true;
                }
                // A folder that exists and has no missing seconds is not imported again.
                if (notFolder || (0 < _nukeList.Count))
                {
                    // データが完全に揃っていない場合はバイナリの中から補完する
                    BinaryRead(nowDay.ToString("yyMMdd"));
                }
                nowDay = nowDay.AddDays(1);
                notFolder = false;
            }
        }

        /// <summary>
        /// 指定期間のすべての日付について、既存データを置き換えてバイナリファイルから取り込み直す
        /// </summary>
        private void AllInport()
        {
            _nukeList.Clear();
            for (DateTime ddt = _startTime; _endTime >= ddt; ddt = ddt.AddDays(1))
            {
                string day  = ddt.ToString("yyMMdd");
                // "20" followed by yyMMdd gives the same name as yyyyMMdd for years 2000 to 2099,
                // so this points at the day folder that XmlFileSave writes to.
                string dir  = Path.Combine(SerialPath, "20" + day);
                string oDir = Path.Combine(SerialPath, "_old_20" + day);

                if (Directory.Exists(dir))
                {
                    // The existing folder is moved aside, not deleted, so it can be put back if
                    // the import produces nothing.
                    Directory.Move(dir, oDir);
                }
                // BinaryRead runs with _nukeList empty, so every record for the day is kept and
                // written into a fresh folder.
                BinaryRead(day);
                if (Directory.Exists(oDir))
                {
                    // A new folder exists only if TableDataSave wrote at least one block. Only in
                    // that case is the old data deleted.
                    if (Directory.Exists(dir))
                    {
                        Directory.Delete(oDir, true);
                    }
                    else
                    {
                        // No new data was written, so the old folder goes back to its original
                        // name and the day is left as it was.
                        Directory.Move(oDir, dir);
                    }
                }
            }
        }

        /// <summary>
        /// 既存ファイルからデータセットへの読み込み
        /// </summary>
        /// <param name="path"></param>
        private void KizonRead(string path)
        {
            // Every XML file in the day folder is merged into the dataset, because each call to
            // ReadXml adds rows to what is already loaded.
            string[] files = Directory.GetFiles(path, "*.xml");
            if (0 < files.Length)
            {
                foreach (string file in files)
                {
                    dataset_RENVELIN.ReadXml(file);
                }
                // Sorting is needed because KizonCheck walks the rows by index and relies on them
                // being in ascending order.
                this.TableSort();
            }
        }

        /// <summary>
        /// 既存ファイルを走査して、存在しない部分をリストに登録する
        /// </summary>
        /// <param name="dt">日付</param>
        private void KizonCheck(DateTime dt)
        {
            // Rows must be ascending so that the first and last rows are the day's earliest and
            // latest readings. Seconds outside that span are always listed as missing, and a day
            // with no saved rows has no span, so every second is listed.
            bool noRows = (0 == dataset_RENVELIN.TDPH.Rows.Count);
            // Reading the first and last rows only makes sense on a non-empty table, so a day with
            // no rows uses sentinels instead.
            RENVELINDataSet.TDPHRow first = noRows ? null : (RENVELINDataSet.TDPHRow)dataset_RENVELIN.TDPH.Rows[0];
            RENVELINDataSet.TDPHRow last = noRows ? null : (RENVELINDataSet.TDPHRow)dataset_RENVELIN.TDPH.Rows[dataset_RENVELIN.TDPH.Rows.Count - 1];

            // MaxValue as the first time and MinValue as the last time make the range test below
            // false for every second.
            DateTime firstDate = noRows ? DateTime.MaxValue : first.SokuteiTime;
            DateTime lastDate = noRows ? DateTime.MinValue : last.SokuteiTime;

            // dt is the day at midnight, so the loop runs 86,400 times, once for each second of
            // the day.
            DateTime dtFrom = dt;
            DateTime dtEnd  = dtFrom.AddDays(1);

            bool match = false;
            int inc    = 0;
            while (dtEnd > dtFrom)
            {
                // Inside the span, inc points at the next unmatched row, and each second is
                // compared only with that row.
                if ((firstDate <= dtFrom) && (lastDate >= dtFrom))
                {
                    // Only hour, minute and second are compared. The date and fractions of a
                    // second are ignored.
                    RENVELINDataSet.TDPHRow dr = (RENVELINDataSet.TDPHRow)dataset_RENVELIN.TDPH.Rows[inc];
                    if (dtFrom.Hour == dr.SokuteiTime.Hour)
                    {
                        if (dtFrom.Minute == dr.SokuteiTime.Minute)
                        {
                            if (dtFrom.Second == dr.SokuteiTime.Second)
                            {
                                match = true;
                                // inc moves forward only on a match. A row that is later than the
                                // current second stays current until the loop reaches its second.
                                // For rows at 00:00:00, 00:00:01 and 00:00:03, second 00:00:02 is
                                // listed as missing.
                                inc++;
                            }
                        }
                    }
                }

                if (!match)
                {
                    // Seconds are added in increasing order, which MergeData relies on when it
                    // reads the first and last entries.
                    _nukeList.Add(dtFrom);
                }
                match = false;
                dtFrom = dtFrom.AddSeconds(1);
            }
        }


        /// <summary>
        /// 「フォルダ参照」ボタンクリック時処理
        /// </summary>
        /// <param name="sender">イベント呼出し元</param>
        /// <param name="e">イベント引数</param>
        private void btnDrSelect_Click(object sender, EventArgs e)
        {
            // The text box is updated only when the dialog is confirmed, so cancelling keeps the
            // previous path.
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBox_FolderPath.Text = this.folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// インポート開始ボタンの処理
        /// </summary>
        /// <param name="sender">イベント呼出し元</param>
        /// <param name="e">イベント引数</param>
        private void btnInportStart_Click(object sender, EventArgs e)
        {
            if (this.Valid())
            {
                // The progress dialog is shown without being modal, and the import runs on the UI
                // thread until the using block disposes the dialog.
                using (ProgressDialog pd = new ProgressDialog())
                {
                    pd.Show();
                    // The first radio button is checked by default, so gap filling is the default
                    // mode. The other mode replaces every day's folder.
                    if (this.radioButton_ImportType1.Checked)
                    {
                        this.DayDataCheck();
                    }
                    else
                    {
                        this.AllInport();
                    }
                }
                // This message appears whenever the import returns normally, even if no files were
                // found or nothing was written.
                MessageBox.Show("インポートが完了しました。", "インポート", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Formが表示されたときの処理
        /// </summary>
        /// <param name="sender">イベント呼出し元</param>
        /// <param name="e">イベント引数</param>
        private void InportForm_Shown(object sender, EventArgs e)
        {
            // The site period is loaded each time the form is shown, so _startTime and _endTime
            // are set before the start button can be pressed.
            this.GenbaInfoGet();
        }
    }
}
