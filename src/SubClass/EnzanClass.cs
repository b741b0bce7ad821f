using System;

using Online_RenveLin.DataSet;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// 1日分の測定データを1分・10分・1時間・1日単位で演算する
    /// </summary>
    public class EnzanClass
    {
        #region プロパティ
        private AlarmItem _alarmItemPH;
        private AlarmItem _alarmItemDK;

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

        /// <summary>
        /// 日フォルダのデータを読み込み演算する
        /// </summary>
        public void Load(string dayFolder, bool calc)
        {
            throw new NotImplementedException();
        }
    }
}
