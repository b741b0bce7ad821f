/*
 * Holds one connection's readings in a typed dataset and turns raw packet bytes into its rows.
 * RenveLinFormat reads fixed offsets of the packet buffer, with 16-bit values stored low byte
 * first and PH in tenths. RenveLin uses it to build the single header row when a header is
 * accepted and one TDPH row per displayed data packet. It also checks rows against the alarm
 * limits and writes the whole dataset to XML when ClientHandler saves a block.
 */
using System;
using Online_RenveLin.DataSet;
namespace Online_RenveLin.SubClass
{
    //DPH仕様書
    public class RenveLinFormat
    {
        /// <summary>
        /// Header and data packets share these offsets: PH ID at byte 2, DK ID at byte 10, MN ID at
        /// byte 14.
        /// </summary>
        public short HeaderPHID(byte[] buf)
        {
            return buf[2];
        }

        public short HeaderDKID(byte[] buf)
        {
            return buf[10];
        }

        public short HeaderMNID(byte[] buf)
        {
            return buf[14];
        }

        //0H:DK/PH　1H:MN
        public byte HeaderDKTYPE(byte[] buf)
        {
            return (byte)(buf[11] & 1);
        }

        public decimal HeaderPHWH(byte[] buf)
        {
            // PH limits are in tenths: bytes 4–5 (high) or 8–9 (low) of 0x5A, 0x00 give 90, read
            // as 9.0.
            return (decimal)(buf[4] + buf[5] * 256) / 10;
        }

        public decimal HeaderPHWL(byte[] buf)
        {
            return (decimal)(buf[8] + buf[9] * 256) / 10;
        }

        public int HeaderDKW(byte[] buf)
        {
            return buf[12] + buf[13] * 256;
        }

        public short DataPHID(byte[] buf)
        {
            return buf[2];
        }

        public short DataDKID(byte[] buf)
        {
            return buf[10];
        }

        public short DataMNID(byte[] buf)
        {
            return buf[14];
        }

        /// <summary>
        /// PH status is the high nibble of byte 3, DK status the high nibble of byte 11, and MN
        /// status the low two bits of byte 15; the other bits are masked off.
        /// </summary>
        public byte DataPHSTS(byte[] buf)
        {
            return (byte)(buf[3] & 0xF0);
        }

        public byte DataDKSTS(byte[] buf)
        {
            return (byte)(buf[11] & 0xF0);
        }

        public byte DataMNSTS(byte[] buf)
        {
            return (byte)(buf[15] & 0x03);
        }

        public decimal DataPH(byte[] buf)
        {
            return (decimal)(buf[4] + buf[5] * 256) / 10;
        }

        public short DataDK(byte[] buf)
        {
            return (short)(buf[12] + buf[13] * 256);
        }

        public short DataMN(byte[] buf)
        {
            return (short)(buf[16] + buf[17] * 256);
        }
    }

    public class RenveLin
    {
        private RENVELINDataSet _dsRENVELIN;
        private RenveLinFormat _formatRENVELIN;
        private bool _alarmFlag;
        private AlarmItem _alarmDK;
        private AlarmItem _alarmPH;

        /// <summary>
        /// PH is compared in tenths with inclusive limits, so with Min 50 and Max 90, both 5.0 and
        /// 9.0 raise an alarm.
        /// </summary>
        private bool IsAlarmPH(int ph)
        {
            return ph <= _alarmPH.Min || ph >= _alarmPH.Max;
        }

        private bool IsAlarmDK(int dk)
        {
            // DK raises an alarm only at or above Max.
            return dk >= _alarmDK.Max;
        }

        public AlarmFlags AlarmCheck(RENVELINDataSet.TDPHRow row)
        {
            AlarmFlags ret = new AlarmFlags();
            // Each flag stays as AlarmFlags' constructor leaves it unless both the global switch
            // and that item's own Flag are on. PH is scaled to tenths and truncated, so 7.25
            // becomes 72.
            if (_alarmFlag && _alarmPH.Flag)
            {
                ret.PH = IsAlarmPH((int)(row.PH * 10));
            }
            if (_alarmFlag && _alarmDK.Flag)
            {
                ret.DK = IsAlarmDK(row.DK);
            }
            return ret;
        }

        public void SaveToXML(string path)
        {
            _dsRENVELIN.WriteXml(path);
        }

        //データテーブルのデータを消去する
        public void InitializeData()
        {
            _dsRENVELIN.TDPH.Clear();
        }

        //データテーブルを再作成する
        public InfoFromHeader InitializeTable(DateTime dt, string headerId, string serial, byte[] buf)
        {
            // Both tables are cleared first, so after this call the dataset holds just this header
            // row and no readings.
            _dsRENVELIN.THEADER.Clear();
            InitializeData();
            RENVELINDataSet.THEADERRow myHeader = NewHeaderRow();
            myHeader.StartTime = dt;
            myHeader.HeaderID = headerId;
            myHeader.SerialNum = serial;
            myHeader.PHID = _formatRENVELIN.HeaderPHID(buf);
            myHeader.DKID = _formatRENVELIN.HeaderDKID(buf);
            myHeader.MNID = _formatRENVELIN.HeaderMNID(buf);
            myHeader.DKTYPE = _formatRENVELIN.HeaderDKTYPE(buf);
            myHeader.PHWH = _formatRENVELIN.HeaderPHWH(buf);
            myHeader.PHWL = _formatRENVELIN.HeaderPHWL(buf);
            myHeader.DKW = _formatRENVELIN.HeaderDKW(buf);
            AddHeader(myHeader);

            // The same limits are saved through AlarmObject.SaveToFile and returned for the form,
            // with PH scaled to tenths.
            AlarmObject alarm = new AlarmObject();
            alarm.PH.Max = (int)(_formatRENVELIN.HeaderPHWH(buf) * 10);
            alarm.PH.Min = (int)(_formatRENVELIN.HeaderPHWL(buf) * 10);
            alarm.DK.Max = _formatRENVELIN.HeaderDKW(buf);
            alarm.DK.Min = _formatRENVELIN.HeaderDKW(buf);
            alarm.SaveToFile();

            return new InfoFromHeader(myHeader.DKTYPE, alarm.PH.Max, alarm.PH.Min, alarm.DK.Max, alarm.DK.Min);
        }

        /// <summary>
        /// The row is created from TDPH so it has that table's columns, filled from the data packet
        /// and added; the returned row is already attached to the table that SaveToXML writes.
        /// </summary>
        public RENVELINDataSet.TDPHRow AddData(DateTime dt, string headerId, byte[] buf)
        {
            RENVELINDataSet.TDPHRow myData = NewDataRow();
            myData.SokuteiTime = dt;
            myData.PHID = _formatRENVELIN.DataPHID(buf);
            myData.DKID = _formatRENVELIN.DataDKID(buf);
            myData.MNID = _formatRENVELIN.DataMNID(buf);
            myData.PHSTS = _formatRENVELIN.DataPHSTS(buf);
            myData.DKSTS = _formatRENVELIN.DataDKSTS(buf);
            myData.MNSTS = _formatRENVELIN.DataMNSTS(buf);
            myData.PH = _formatRENVELIN.DataPH(buf);
            myData.DK = _formatRENVELIN.DataDK(buf);
            myData.MN = _formatRENVELIN.DataMN(buf);
            myData.HeaderID = headerId;
            AddData(myData);

            return myData;
        }

        public RENVELINDataSet.THEADERRow NewHeaderRow()
        {
            return _dsRENVELIN.THEADER.NewTHEADERRow();
        }

        public void AddHeader(RENVELINDataSet.THEADERRow row)
        {
            _dsRENVELIN.THEADER.Rows.Add(row);
        }

        public RENVELINDataSet.TDPHRow NewDataRow()
        {
            return _dsRENVELIN.TDPH.NewTDPHRow();
        }

        public void AddData(RENVELINDataSet.TDPHRow row)
        {
            _dsRENVELIN.TDPH.Rows.Add(row);
        }

        public RenveLin(bool alarmFlag, AlarmItem alarmDK, AlarmItem alarmPH)
        {
            _dsRENVELIN = new RENVELINDataSet();
            _formatRENVELIN = new RenveLinFormat();
            _alarmFlag = alarmFlag;
            _alarmDK = alarmDK;
            _alarmPH = alarmPH;
        }
    }
}
