/*
 * Accumulates running statistics for measurement samples in six independent groups (the unsuffixed
 * group plus L, M, LM, LL and LLM). Each group holds a sum, a minimum and a maximum with the time
 * each was reached, and an OR-combined status byte. The cycle is: Clear, then repeated Enzan*
 * calls that feed samples with their time and status, then the Get* methods, which turn each group
 * into a new typed dataset row with an average over a caller-supplied count. A separate
 * maintenance word is OR-combined through EnzanCommon and emitted by GetCommon.
 */
using System;
using System.Linq;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// 演算データを一時的に保持しておくクラス
    /// </summary>
    class EnzanData
    {
        /// <summary>
        /// Maintenance flags, OR-accumulated across calls to EnzanCommon until Clear resets them to
        /// 0.
        /// </summary>
        short _mainte;
        /// <summary>
        /// Unsuffixed group: running sum, extremes with their sample times, and OR-combined status.
        /// The five groups below follow the same layout and are updated only by their own Enzan
        /// method.
        /// </summary>
        decimal _all;
        decimal _min;
        DateTime _minTime;
        decimal _max;
        DateTime _maxTime;
        byte _status;

        decimal _allL;
        decimal _minL;
        DateTime _minTimeL;
        decimal _maxL;
        DateTime _maxTimeL;
        byte _statusL;

        decimal _allM;
        decimal _minM;
        DateTime _minTimeM;
        decimal _maxM;
        DateTime _maxTimeM;
        byte _statusM;

        decimal _allLM;
        decimal _minLM;
        DateTime _minTimeLM;
        decimal _maxLM;
        DateTime _maxTimeLM;
        byte _statusLM;

       

        decimal _allLL;
        decimal _minLL;
        DateTime _minTimeLL;
        decimal _maxLL;
        DateTime _maxTimeLL;
        byte _statusLL;
 
        decimal _allLLM;
        decimal _minLLM;
        DateTime _minTimeLLM;
        decimal _maxLLM;
        DateTime _maxTimeLLM;
        byte _statusLLM;

        /// <summary>
        /// Range bounds fixed at construction. Clear seeds every minimum with _maxValue and every
        /// maximum with _minValue, so the first sample strictly inside the range replaces both.
        /// </summary>
        decimal _minValue;
        decimal _maxValue;

        #region プロパティの定義
        /// <summary>
        /// The properties below are plain pass-throughs. Setting a Min or Max here does not update
        /// its paired time, so those pairs stay consistent only when values arrive through the
        /// Enzan methods.
        /// </summary>
        public short Maintenance
        {
            get { return _mainte; }
            set { _mainte = value; }
        }
	    public decimal All
	    {
		    get { return _all;}
		    set { _all = value;}
	    }
	    public decimal Min
	    {
		    get {return _min;}
		    set {_min = value;}
	    }
	    public DateTime MinTime
	    {
		    get {return _minTime;}
		    set {_minTime = value;}
	    }
	    public decimal Max
	    {
		    get {return _max;}
		    set {_max = value;}
	    }
	    public DateTime MaxTime
	    {
		    get {return _maxTime;}
		    set {_maxTime = value;}
	    }
	    public byte Status
	    {
		    get {return _status;}
		    set {_status = value;}
	    }
        public decimal AllL
	    {
		    get { return _allL;}
		    set { _allL = value;}
	    }
	    public decimal MinL
	    {
		    get {return _minL;}
		    set {_minL = value;}
	    }
	    public DateTime MinTimeL
	    {
		    get {return _minTimeL;}
		    set {_minTimeL = value;}
	    }
	    public decimal MaxL
	    {
		    get {return _maxL;}
		    set {_maxL = value;}
	    }
	    public DateTime MaxTimeL
	    {
		    get {return _maxTimeL;}
		    set {_maxTimeL = value;}
	    }
	    public byte StatusL
	    {
		    get {return _statusL;}
		    set {_statusL = value;}
	    }
        public decimal AllM
	    {
            get { return _allM; }
            set { _allM = value; }
	    }
	    public decimal MinM
	    {
		    get {return _minM;}
		    set {_minM = value;}
	    }
	    public DateTime MinTimeM
	    {
		    get {return _minTimeM;}
		    set {_minTimeM = value;}
	    }
	    public decimal MaxM
	    {
		    get {return _maxM;}
		    set {_maxM = value;}
	    }
	    public DateTime MaxTimeM
	    {
		    get {return _maxTimeM;}
		    set {_maxTimeM = value;}
	    }
	    public byte StatusM
	    {
		    get {return _statusM;}
		    set {_statusM = value;}
	    }
        public decimal AllLM
	    {
            get { return _allLM; }
            set { _allLM = value; }
	    }
	    public decimal MinLM
	    {
		    get {return _minLM;}
		    set {_minLM = value;}
	    }
	    public DateTime MinTimeLM
	    {
		    get {return _minTimeLM;}
		    set {_minTimeLM = value;}
	    }
	    public decimal MaxLM
	    {
		    get {return _maxLM;}
		    set {_maxLM = value;}
	    }
	    public DateTime MaxTimeLM
	    {
		    get {return _maxTimeLM;}
		    set {_maxTimeLM = value;}
	    }
	    public byte StatusLM
	    {
		    get {return _statusLM;}
		    set {_statusLM = value;}
	    }
	   

        public decimal AllLL
	    {
            get { return _allLL; }
            set { _allLL = value; }
	    }
	    public decimal MinLL
	    {
		    get {return _minLL;}
		    set {_minLL = value;}
	    }
	    public DateTime MinTimeLL
	    {
		    get {return _minTimeLL;}
		    set {_minTimeLL = value;}
	    }
	    public decimal MaxLL
	    {
		    get {return _maxLL;}
		    set {_maxLL = value;}
	    }
	    public DateTime MaxTimeLL
	    {
		    get {return _maxTimeLL;}
		    set {_maxTimeLL = value;}
	    }
	    public byte StatusLL
	    {
		    get {return _statusLL;}
		    set {_statusLL = value;}
	    }
       
        public decimal AllLLM
	    {
            get { return _allLLM; }
            set { _allLLM = value; }
	    }
	    public decimal MinLLM
	    {
		    get {return _minLLM;}
		    set {_minLLM = value;}
	    }
	    public DateTime MinTimeLLM
	    {
		    get {return _minTimeLLM;}
		    set {_minTimeLLM = value;}
	    }
	    public decimal MaxLLM
	    {
		    get {return _maxLLM;}
		    set {_maxLLM = value;}
	    }
	    public DateTime MaxTimeLLM
	    {
		    get {return _maxTimeLLM;}
		    set {_maxTimeLLM = value;}
	    }
	    public byte StatusLLM
	    {
		    get {return _statusLLM;}
		    set {_statusLLM = value;}
	    }
	   
        #endregion


        /// <summary>
        /// Flags combine by bitwise OR, so once a bit is set by any call it stays set until Clear.
        /// For example, calls with 0x01 and then 0x04 leave 0x05.
        /// </summary>
        public void EnzanCommon(short mainte)
        {
            _mainte |= mainte;
        }

        /// <summary>
        /// 指定された値を指定日時、ステータスで演算する（全時間対象）
        /// </summary>
        /// <param name="value"></param>
        /// <param name="dt"></param>
        public void EnzanAll(decimal value, DateTime dt, byte st)
        {
            // A value of -1 is skipped entirely. The sum, the extremes and the status all stay
            // untouched, so that sample's status bits are dropped too. The class keeps no sample
            // count, so the caller must leave such samples out of the num passed to GetAll.
            if (value == -1) return;
            _all += value;
            decimal newMax = Math.Max(_max, value);
            // The time is recorded only when the maximum strictly increases. With equal peaks, the
            // earlier sample's time is kept.
            if (_max != newMax)
            {
                _max = newMax;
                _maxTime = dt;
            }
            // Same rule for the minimum. A value equal to the seeded bound does not count as a
            // change, so its time stays at DateTime.MinValue. For example, with bounds (-50, 150),
            // a first sample of 150 leaves _min at 150 with no time.
            decimal newMin = Math.Min(_min, value);
            if (_min != newMin)
            {
                _min = newMin;
                _minTime = dt;
            }
            // Status bits from every accepted sample accumulate, so the group reports the union of
            // all flags seen since Clear.
            _status |= st;
        }
        /// <summary>
        /// Identical logic to EnzanAll, applied only to the L fields. A -1 value is ignored and
        /// extremes keep their first time on ties.
        /// </summary>
        public void EnzanL(decimal value, DateTime dt, byte st)
        {
            if (value == -1) return;
            _allL += value;
            decimal newMax = Math.Max(_maxL, value);
            if (_maxL != newMax)
            {
                _maxL = newMax;
                _maxTimeL = dt;
            }
            decimal newMin = Math.Min(_minL, value);
            if (_minL != newMin)
            {
                _minL = newMin;
                _minTimeL = dt;
            }
            _statusL |= st;
        }
        /// <summary>
        /// Identical logic to EnzanAll for the M fields.
        /// </summary>
        public void EnzanM(decimal value, DateTime dt, byte st)
        {
            if (value == -1) return;
            _allM += value;
            decimal newMax = Math.Max(_maxM, value);
            if (_maxM != newMax)
            {
                _maxM = newMax;
                _maxTimeM = dt;
            }
            decimal newMin = Math.Min(_minM, value);
            if (_minM != newMin)
            {
                _minM = newMin;
                _minTimeM = dt;
            }
            _statusM |= st;
        }
        /// <summary>
        /// Identical logic to EnzanAll for the LM fields.
        /// </summary>
        public void EnzanLM(decimal value, DateTime dt, byte st)
        {
            if (value == -1) return;
            _allLM += value;
            decimal newMax = Math.Max(_maxLM, value);
            if (_maxLM != newMax)
            {
                _maxLM = newMax;
                _maxTimeLM = dt;
            }
            decimal newMin = Math.Min(_minLM, value);
            if (_minLM != newMin)
            {
                _minLM = newMin;
                _minTimeLM = dt;
            }
            _statusLM |= st;
        }
       
        /// <summary>
        /// Identical logic to EnzanAll for the LL fields.
        /// </summary>
        public void EnzanLL(decimal value, DateTime dt, byte st)
        {
            if (value == -1) return;
            _allLL += value;
            decimal newMax = Math.Max(_maxLL, value);
            if (_maxLL != newMax)
            {
                _maxLL = newMax;
                _maxTimeLL = dt;
            }
            decimal newMin = Math.Min(_minLL, value);
            if (_minLL != newMin)
            {
                _minLL = newMin;
                _minTimeLL = dt;
            }
            _statusLL |= st;
        }
        /// <summary>
        /// Identical logic to EnzanAll for the LLM fields.
        /// </summary>
        public void EnzanLLM(decimal value, DateTime dt, byte st)
        {
            if (value == -1) return;
            _allLLM += value;
            decimal newMax = Math.Max(_maxLLM, value);
            if (_maxLLM != newMax)
            {
                _maxLLM = newMax;
                _maxTimeLLM = dt;
            }
            decimal newMin = Math.Min(_minLLM, value);
            if (_minLLM != newMin)
            {
                _minLLM = newMin;
                _minTimeLLM = dt;
            }
            _statusLLM |= st;
        }



        /// <summary>
        /// Builds the row through the typed table's NewCOMMONRow, which creates a row with the
        /// table's schema but does not add it. Adding it to ds.COMMON is left to the caller.
        /// </summary>
        public DataSet.EnzanDataSet.COMMONRow GetCommon(DataSet.EnzanDataSet ds, DateTime stTime)
        {
            DataSet.EnzanDataSet.COMMONRow row = ds.COMMON.NewCOMMONRow();
            row.StartTime = stTime;
            row.Maintenance = _mainte;
            return row;
        }
        /// <summary>
        /// The average is the accumulated sum divided by the caller's num. It is rounded to one
        /// decimal place with midpoint away from zero. For example, a sum of 4.5 with num 2 gives
        /// 2.25, which rounds to 2.3 (banker's rounding would give 2.2). The row is created
        /// detached, as in GetCommon.
        /// </summary>
        public DataSet.EnzanDataSet.ALLRow GetAll(DataSet.EnzanDataSet ds, DateTime stTime, int num)
        {
            DataSet.EnzanDataSet.ALLRow row = ds.ALL.NewALLRow();
            row.StartTime = stTime;
            // When num is zero or negative, no division happens and Avg receives the raw sum,
            // unrounded. With no accepted samples that sum is 0 after Clear.
            if (num > 0)
            {
                row.Avg = Math.Round(_all / (decimal)num, 1, MidpointRounding.AwayFromZero);
            }
            else
            {
                row.Avg = _all;
            }
            // If no sample fell strictly inside the range, these still hold the seeded bounds (Min
            // = upper bound, Max = lower bound), with times of DateTime.MinValue.
            row.Min = _min;
            row.Max = _max;
            row.MinTime = _minTime;
            row.MaxTime = _maxTime;
            row.Status = _status;
            // DataNum stores the caller's count as given, including zero or negative values. It is
            // not checked against how many samples were actually accumulated.
            row.DataNum = num;
            return row;
        }
        /// <summary>
        /// Same row construction and averaging as GetAll, reading the L fields into a detached row
        /// of ds.L.
        /// </summary>
        public DataSet.EnzanDataSet.LRow GetL(DataSet.EnzanDataSet ds, DateTime stTime, int num)
        {
            DataSet.EnzanDataSet.LRow row = ds.L.NewLRow();
            row.StartTime = stTime;
            if (num > 0)
            {
                row.Avg = Math.Round(_allL / (decimal)num, 1, MidpointRounding.AwayFromZero);
            }
            else
            {
                row.Avg = _allL;
            }
            row.Min = _minL;
            row.Max = _maxL;
            row.MinTime = _minTimeL;
            row.MaxTime = _maxTimeL;
            row.Status = _statusL;
            row.DataNum = num;
            return row;
        }
        /// <summary>
        /// Same construction and averaging as GetAll, reading the M fields into a detached row of
        /// ds.M.
        /// </summary>
        public DataSet.EnzanDataSet.MRow GetM(DataSet.EnzanDataSet ds, DateTime stTime, int num)
        {
            DataSet.EnzanDataSet.MRow row = ds.M.NewMRow();
            row.StartTime = stTime;
            if (num > 0)
            {
                row.Avg = Math.Round(_allM / (decimal)num, 1, MidpointRounding.AwayFromZero);
            }
            else
            {
                row.Avg = _allM;
            }
            row.Min = _minM;
            row.Max = _maxM;
            row.MinTime = _minTimeM;
            row.MaxTime = _maxTimeM;
            row.Status = _statusM;
            row.DataNum = num;
            return row;
        }
        /// <summary>
        /// Same construction and averaging as GetAll, reading the LM fields into a detached row of
        /// ds.LM.
        /// </summary>
        public DataSet.EnzanDataSet.LMRow GetLM(DataSet.EnzanDataSet ds, DateTime stTime, int num)
        {
            DataSet.EnzanDataSet.LMRow row = ds.LM.NewLMRow();
            row.StartTime = stTime;
            if (num > 0)
            {
                row.Avg = Math.Round(_allLM / (decimal)num, 1, MidpointRounding.AwayFromZero);
            }
            else
            {
                row.Avg = _allLM;
            }
            row.Min = _minLM;
            row.Max = _maxLM;
            row.MinTime = _minTimeLM;
            row.MaxTime = _maxTimeLM;
            row.Status = _statusLM;
            row.DataNum = num;
            return row;
        }

        /// <summary>
        /// Same construction and averaging as GetAll, reading the LL fields into a detached row of
        /// ds.LL.
        /// </summary>
        public DataSet.EnzanDataSet.LLRow GetLL(DataSet.EnzanDataSet ds, DateTime stTime, int num)
        {
            DataSet.EnzanDataSet.LLRow row = ds.LL.NewLLRow();
            row.StartTime = stTime;
            if (num > 0)
            {
                row.Avg = Math.Round(_allLL / (decimal)num, 1, MidpointRounding.AwayFromZero);
            }
            else
            {
                row.Avg = _allLL;
            }
            row.Min = _minLL;
            row.Max = _maxLL;
            row.MinTime = _minTimeLL;
            row.MaxTime = _maxTimeLL;
            row.Status = _statusLL;
            row.DataNum = num;
            return row;
        }
        /// <summary>
        /// Same construction and averaging as GetAll, reading the LLM fields into a detached row of
        /// ds.LLM.
        /// </summary>
        public DataSet.EnzanDataSet.LLMRow GetLLM(DataSet.EnzanDataSet ds, DateTime stTime, int num)
        {
            DataSet.EnzanDataSet.LLMRow row = ds.LLM.NewLLMRow();
            row.StartTime = stTime;
            if (num > 0)
            {
                row.Avg = Math.Round(_allLLM / (decimal)num, 1, MidpointRounding.AwayFromZero);
            }
            else
            {
                row.Avg = _allLLM;
            }
            row.Min = _minLLM;
            row.Max = _maxLLM;
            row.MinTime = _minTimeLLM;
            row.MaxTime = _maxTimeLLM;
            row.Status = _statusLLM;
            row.DataNum = num;
            return row;
        }
 

        /// <summary>
        /// 保持しているデータをクリアする
        /// </summary>
        public void Clear()
        {
            // Clear must run before the first Enzan call of each period. Neither constructor calls
            // it, so a fresh instance starts with every extreme at 0 rather than at the seeded
            // bounds.
            _mainte = 0;
            _all = 0.0M;
            // Cross-seeding: min starts at the upper bound and max at the lower bound, so Math.Min
            // and Math.Max pick up the first in-range sample. With bounds (-50, 150), a first
            // sample of 20 sets both extremes to 20 and stamps both times.
            _min = _maxValue;
            _max = _minValue;
            _minTime = DateTime.MinValue;
            _maxTime = DateTime.MinValue;
            _status = 0;

            // The remaining groups are reset with the same seeding, so all six start from
            // identical state.
            _allL = 0.0M;
            _minL = _maxValue;
            _maxL = _minValue;
            _minTimeL = DateTime.MinValue;
            _maxTimeL = DateTime.MinValue;
            _statusL = 0;

            _allM = 0.0M;
            _minM = _maxValue;
            _maxM = _minValue;
            _minTimeM = DateTime.MinValue;
            _maxTimeM = DateTime.MinValue;
            _statusM = 0;

            _allLM = 0.0M;
            _minLM = _maxValue;
            _maxLM = _minValue;
            _minTimeLM = DateTime.MinValue;
            _maxTimeLM = DateTime.MinValue;
            _statusLM = 0;
 
            _allLL = 0.0M;
            _minLL = _maxValue;
            _maxLL = _minValue;
            _minTimeLL = DateTime.MinValue;
            _maxTimeLL = DateTime.MinValue;
            _statusLL = 0;

            _allLLM = 0.0M;
            _minLLM = _maxValue;
            _maxLLM = _minValue;
            _minTimeLLM = DateTime.MinValue;
            _maxTimeLLM = DateTime.MinValue;
            _statusLLM = 0;
        }
        
        /// <summary>
        /// コンストラクタ(計測値の最小値・最大値設定用)
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        public EnzanData(decimal min, decimal max)
        {
            // min and max give the measurement range used to seed extremes in Clear. The
            // constructor only stores them and does not reset any group.
            _minValue = min;
            _maxValue = max;
        }

        /// <summary>
        /// コンストラクタ（省略形）
        /// </summary>
        public EnzanData()
        {
            // With both bounds at 0, Clear seeds every extreme at 0. A positive sample then raises
            // only the maximum, a negative one lowers only the minimum, and the other extreme
            // stays at 0 with time DateTime.MinValue.
            _minValue = 0.0M;
            _maxValue = 0.0M;
        }
    }
}
