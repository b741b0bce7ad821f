/*
 * Keeps the most recent measurement records in a fixed-size ring of preallocated objects. The
 * constructor fills every slot up front. Add copies a record's values into the slot at the write
 * position, then advances that position, wrapping back to the start. Data returns fresh copies
 * ordered newest first, so callers never hold references into the ring itself.
 */
using System;

namespace Online_RenveLin.SubClass
{
   /// <summary>
   /// Plain record of a timestamp and three groups of id, status and value. PH is 32-bit while DK
   /// and MN are 16-bit.
   /// </summary>
   public class MeasurementData
   {
        private DateTime _dt;
        private short _phid;
        private short _dkid;
        private short _mnid;
        private byte _phsts;
        private byte _dksts;
        private byte _mnsts;
        private Int32 _ph;
        private short _dk;
        private short _mn;

        public DateTime DT { get { return _dt; } set { _dt = value; } }
        public short PHID { get { return _phid; } set { _phid = value; } }
        public short DKID { get { return _dkid; } set { _dkid = value; } }
        public short MNID { get { return _mnid; } set { _mnid = value; } }

        public byte PHSTS { get { return _phsts; } set { _phsts = value; } }
        public byte DKSTS { get { return _dksts; } set { _dksts = value; } }
        public byte MNSTS { get { return _mnsts; } set { _mnsts = value; } }

        public Int32 PH { get { return _ph; } set { _ph = value; } }
        public short DK { get { return _dk; } set { _dk = value; } }
        public short MN { get { return _mn; } set { _mn = value; } }

        public MeasurementData(DateTime dt, short phid, short dkid, short mnid, byte phsts, byte dksts, byte mnsts, Int32 ph, short dk, short mn)
        {
            _dt = dt;
            _phid = phid;
            _dkid = dkid;
            _mnid = mnid;
            _phsts = phsts;
            _dksts = dksts;
            _mnsts = mnsts;
            _ph = ph;
            _dk = dk;
            _mn = mn;
        }
   } 

   public  class MeasurementDataCircularBuffer
    {
        /// <summary>
        /// Slots are created once by the constructor and then overwritten in place by Add, never
        /// replaced.
        /// </summary>
        MeasurementData[] _buffer;

        private Int32 _size;
        /// <summary>
        /// _count is the number of filled slots and never exceeds _size. _ptr is the slot the next
        /// Add writes.
        /// </summary>
        private Int32 _count;
        private Int32 _ptr;

        public Int32 Size { get { return _size; } }
        public Int32 Count { get { return _count; } }
        public Int32 Ptr { get { return _ptr; } }

        public void Add(MeasurementData md)
        {
            // Copying field by field keeps the caller's object out of the ring, so later changes
            // to it do not alter stored data.
            _buffer[_ptr].DT = md.DT;
            _buffer[_ptr].PHID = md.PHID;
            _buffer[_ptr].DKID = md.DKID;
            _buffer[_ptr].MNID = md.MNID;
            _buffer[_ptr].PHSTS = md.PHSTS;
            _buffer[_ptr].DKSTS = md.DKSTS;
            _buffer[_ptr].MNSTS = md.MNSTS;
            _buffer[_ptr].PH = md.PH;
            _buffer[_ptr].DK = md.DK;
            _buffer[_ptr].MN = md.MN;

            // With size 3, three adds move _ptr 0→1→2 and then wrap to 0, while _count goes 1, 2,
            // 3. Before the first wrap _count equals _ptr; afterwards it stays at _size.
            if (_size - 1 > _ptr)
            {
                _ptr = _ptr + 1;
                if (_size > _count) _count = _ptr;
            }
            else
            {
                _ptr = 0;
                _count = _size;
            }
        }

        public MeasurementData[] Data
        {
            get
            {
                MeasurementData[] returnValue = new MeasurementData[_count];
                if (_count > 0)
                {
                    Int32 ptr2;
                    // Start one slot behind _ptr, which holds the newest record, wrapping from 0
                    // to the last slot.
                    if (_ptr == 0) ptr2 = _size - 1;
                    else ptr2 = _ptr - 1;
                    for (Int32 i = 0; i < _count; i++)
                    {
                        returnValue[i] = new MeasurementData(_buffer[ptr2].DT,
                            _buffer[ptr2].PHID,
                            _buffer[ptr2].DKID,
                            _buffer[ptr2].MNID,
                            _buffer[ptr2].PHSTS,
                            _buffer[ptr2].DKSTS,
                            _buffer[ptr2].MNSTS,
                            _buffer[ptr2].PH,
                            _buffer[ptr2].DK,
                            _buffer[ptr2].MN);

                        // Stepping backwards gives newest-first order. With size 3 after four adds
                        // (_ptr 1), the slots read are 0, 2, 1.
                        if (ptr2 == 0) ptr2 = _size - 1;
                        else ptr2 = ptr2 - 1;
                    }
                }

                return returnValue;
            }
        }

        public MeasurementDataCircularBuffer(Int32 size)
        {
            _size = size;
            // Each slot gets an object now so Add can write into it. These placeholders stay out
            // of Data until _count covers them.
            _buffer = new MeasurementData[_size];
            for (Int32 i = 0; i < _size; i++)
            {
                _buffer[i] = new MeasurementData(DateTime.Now, 0, 0, 0, 0, 0, 0, 0, 0, 0);
            }
        }   
    }
}
