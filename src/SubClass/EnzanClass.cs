/*
 * Reads one day folder of XML block files into a single dataset, keeping only that day's rows,
 * sorted by SokuteiTime with repeated times dropped, and aggregates PH and DK values into 1-, 10-,
 * 60-minute and daily intervals. Load runs ReadDay, then runs Enzan once per interval length over
 * the same rows. Enzan passes each finished interval to Output and resets its accumulators. Add
 * routes each value into the series that match its limit and maintenance conditions and counts it.
 * Output writes rows only for series that have a count.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;

using Online_RenveLin.DataSet;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// 1日分の測定データを1分・10分・1時間・1日単位で演算する
    /// </summary>
    public class EnzanClass
    {
        #region プロパティ
        /// <summary>
        /// The PH item's Min and Max are tenfold values and are divided by 10 before being compared
        /// with row.PH; of the DK item only Max is used.
        /// </summary>
        private AlarmItem _alarmItemPH;
        private AlarmItem _alarmItemDK;

        /// <summary>
        /// Results per series and interval length: _01, _10 and _60 hold intervals of that many
        /// minutes, and _DD holds daily intervals. The CM datasets receive only COMMON rows, and
        /// all of these are null until Load runs.
        /// </summary>
        public EnzanDataSet DsPH_01 { get; private set; }
        public EnzanDataSet DsPH_10 { get; private set; }
        public EnzanDataSet DsPH_60 { get; private set; }
        public EnzanDataSet DsPH_DD { get; private set; }
        public EnzanDataSet DsDK_01 { get; private set; }
        public EnzanDataSet DsDK_10 { get; private set; }
        public EnzanDataSet DsDK_60 { get; private set; }
        public EnzanDataSet DsDK_DD { get; private set; }
        public EnzanDataSet DsCM_01 { get; private set; }
        public EnzanDataSet DsCM_10 { get; private set; }
        public EnzanDataSet DsCM_60 { get; private set; }
        public EnzanDataSet DsCM_DD { get; private set; }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EnzanClass(AlarmItem alarmItemPH, AlarmItem alarmItemDK)
        {
            _alarmItemPH = alarmItemPH;
            _alarmItemDK = alarmItemDK;
        }

        #region 読み込み
        /// <summary>
        /// 日フォルダ（yyyyMMdd）の10分ブロックファイルを1つのデータセットに読み込む。
        /// 同じ計測日時の重複を除き、その日の計測値だけを昇順に並べる。フォルダが無ければ空。
        /// </summary>
        public static RENVELINDataSet ReadDay(string dayFolder)
        {
            // read gathers the rows of every file, while ds receives only the filtered rows and is
            // returned empty when the folder is missing.
            RENVELINDataSet read = new RENVELINDataSet();
            RENVELINDataSet ds = new RENVELINDataSet();
            if (!Directory.Exists(dayFolder))
            {
                return ds;
            }
            // ブロックファイル（yyyyMMddHHmm_yyyyMMddHHmmss.xml）だけを読む
            foreach (string file in Directory.GetFiles(dayFolder, "????????????_??????????????.xml"))
            {
                // Rows of all matched files pile up in read, so overlapping blocks can yield the
                // same SokuteiTime twice; the loop below removes these.
                read.ReadXml(file);
            }
            // Trimming a trailing separator keeps the folder name as the last path part; a name
            // not in yyyyMMdd form throws FormatException.
            DateTime day = DateTime.ParseExact(Path.GetFileName(dayFolder.TrimEnd(Path.DirectorySeparatorChar)), "yyyyMMdd", CultureInfo.InvariantCulture);

            ds.THEADER.Merge(read.THEADER);
            DateTime last = DateTime.MinValue;
            // OrderBy は安定ソートなので、同じ時刻の行は先に読んだものが残る
            foreach (RENVELINDataSet.TDPHRow row in read.TDPH.Cast<RENVELINDataSet.TDPHRow>().Where(r => r.SokuteiTime.Date == day).OrderBy(r => r.SokuteiTime))
            {
                // After sorting, equal times sit next to each other, so comparing with the
                // previous row keeps only the first of each; for 10:00:00, 10:00:00, 10:00:01,
                // rows one and three are imported.
                if (row.SokuteiTime != last)
                {
                    ds.TDPH.ImportRow(row);
                }
                last = row.SokuteiTime;
            }
            return ds;
        }
        #endregion

        #region 演算
        /// <summary>
        /// 日フォルダのデータを読み込み演算する
        /// </summary>
        public void Load(string dayFolder, bool calc)
        {
            RENVELINDataSet ds = ReadDay(dayFolder);
            // Every dataset is replaced, so a second Load does not add to earlier results.
            DsPH_01 = new EnzanDataSet(); DsDK_01 = new EnzanDataSet(); DsCM_01 = new EnzanDataSet();
            DsPH_10 = new EnzanDataSet(); DsDK_10 = new EnzanDataSet(); DsCM_10 = new EnzanDataSet();
            DsPH_60 = new EnzanDataSet(); DsDK_60 = new EnzanDataSet(); DsCM_60 = new EnzanDataSet();
            DsPH_DD = new EnzanDataSet(); DsDK_DD = new EnzanDataSet(); DsCM_DD = new EnzanDataSet();
            Enzan(ds.TDPH, 1, DsPH_01, DsDK_01, DsCM_01);
            Enzan(ds.TDPH, 10, DsPH_10, DsDK_10, DsCM_10);
            Enzan(ds.TDPH, 60, DsPH_60, DsDK_60, DsCM_60);
            Enzan(ds.TDPH, 0, DsPH_DD, DsDK_DD, DsCM_DD);
        }

        /// <summary>
        /// 昇順の計測値を区間（t分、0は1日）ごとに演算し、データのある区間だけ行を追加する
        /// </summary>
        private void Enzan(RENVELINDataSet.TDPHDataTable table, byte t, EnzanDataSet dsPH, EnzanDataSet dsDK, EnzanDataSet dsCM)
        {
            EnzanData ph = new EnzanData(0.0M, 14.0M);
            EnzanData dk = new EnzanData(0.0M, 500.0M);
            // Counts per series, indexed as in Add and Output: 0 ALL, 1 L, 2 M, 3 LM, 4 LL, 5 LLM.
            int[] numPH = new int[6];
            int[] numDK = new int[6];
            // MinValue means no interval has started yet, so the first row does not output an
            // empty one.
            DateTime stTime = DateTime.MinValue;
            foreach (RENVELINDataSet.TDPHRow row in table.Rows)
            {
                // Rows must be ascending, as ReadDay leaves them; otherwise an interval start that
                // comes back would be output again as a separate row.
                DateTime st = t == 0 ? row.SokuteiTime.Date : AssistClass.StartTimeSetting(row.SokuteiTime, t);
                if (st != stTime)
                {
                    if (stTime != DateTime.MinValue)
                    {
                        Output(ph, numPH, dsPH, dsCM, stTime);
                        // DK passes no CM dataset, so COMMON rows come only from the PH
                        // accumulator.
                        Output(dk, numDK, dsDK, null, stTime);
                    }
                    ph.Clear(); dk.Clear();
                    Array.Clear(numPH, 0, 6); Array.Clear(numDK, 0, 6);
                    stTime = st;
                }
                // 上下限値内（瞬時値グラフと同じ判定）、メンテナンス中でない
                bool limPH = (decimal)_alarmItemPH.Min / 10 <= row.PH && row.PH <= (decimal)_alarmItemPH.Max / 10;
                bool limDK = row.DK <= _alarmItemDK.Max;
                bool mnt = row.MNSTS == 0;
                // The common data takes every row, including rows whose values Add skips as -1.
                ph.EnzanCommon(row.MNSTS);
                Add(ph, numPH, row.PH, row.SokuteiTime, row.PHSTS, limPH, mnt, limPH && limDK);
                Add(dk, numDK, row.DK, row.SokuteiTime, row.DKSTS, limDK, mnt, limPH && limDK);
            }
            // Nothing follows the last interval to trigger its output, so it is written here; an
            // empty table writes nothing.
            if (stTime != DateTime.MinValue)
            {
                Output(ph, numPH, dsPH, dsCM, stTime);
                Output(dk, numDK, dsDK, null, stTime);
            }
        }

        /// <summary>
        /// 1件の計測値を条件に合う系列（ALL, L, M, LM, LL, LLM）へ加え、件数を数える
        /// </summary>
        private static void Add(EnzanData data, int[] num, decimal value, DateTime dt, byte st, bool lim, bool mnt, bool limBoth)
        {
            // -1 は EnzanData が読み飛ばすので件数にも入れない
            if (value == -1) return;
            // Example: a row within both limits with MNSTS 0 raises all six counts, while the same
            // row with a nonzero MNSTS raises only ALL, L and LL.
            data.EnzanAll(value, dt, st); num[0]++;
            if (lim) { data.EnzanL(value, dt, st); num[1]++; }
            if (mnt) { data.EnzanM(value, dt, st); num[2]++; }
            if (lim && mnt) { data.EnzanLM(value, dt, st); num[3]++; }
            if (limBoth) { data.EnzanLL(value, dt, st); num[4]++; }
            if (limBoth && mnt) { data.EnzanLLM(value, dt, st); num[5]++; }
        }

        /// <summary>
        /// 区間の演算結果を件数のある系列だけ行として追加する（dsCM があれば保守状態も）
        /// </summary>
        private static void Output(EnzanData data, int[] num, EnzanDataSet ds, EnzanDataSet dsCM, DateTime stTime)
        {
            if (dsCM != null) dsCM.COMMON.AddCOMMONRow(data.GetCommon(dsCM, stTime));
            // A series with no values gets no row for that interval, whereas the COMMON row above
            // is added every time.
            if (num[0] > 0) ds.ALL.AddALLRow(data.GetAll(ds, stTime, num[0]));
            if (num[1] > 0) ds.L.AddLRow(data.GetL(ds, stTime, num[1]));
            if (num[2] > 0) ds.M.AddMRow(data.GetM(ds, stTime, num[2]));
            if (num[3] > 0) ds.LM.AddLMRow(data.GetLM(ds, stTime, num[3]));
            if (num[4] > 0) ds.LL.AddLLRow(data.GetLL(ds, stTime, num[4]));
            if (num[5] > 0) ds.LLM.AddLLMRow(data.GetLLM(ds, stTime, num[5]));
        }
        #endregion
    }
}
