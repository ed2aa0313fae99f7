using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeViaValWmcDataTimeRec
    {
        ushort _uYear;

        public ushort uYear
        {
            get { return _uYear; }
            internal set { _uYear = value; }
        }


        ushort _uMonth;

        public ushort uMonth
        {
            get { return _uMonth; }
            internal set { _uMonth = value; }
        }


        ushort _uDay;

        public ushort uDay
        {
            get { return _uDay; }
            internal set { _uDay = value; }
        }


        ushort _uHour;

        public ushort uHour
        {
            get { return _uHour; }
            internal set { _uHour = value; }
        }


        ushort _uMinute;

        public ushort uMinute
        {
            get { return _uMinute; }
            internal set { _uMinute = value; }
        }


        ushort _uSecond;

        public ushort uSecond
        {
            get { return _uSecond; }
            internal set { _uSecond = value; }
        }


        ushort _uMillionSec;

        public ushort uMillionSec
        {
            get { return _uMillionSec; }
            internal set { _uMillionSec = value; }
        }


        int _nMinsFromUTC;

        public int nMinsFromUTC
        {
            get { return _nMinsFromUTC; }
            internal set { _nMinsFromUTC = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // year
            uYear = frame.Data.ToUInt16LittleEndian(cursor);

            // month
            uMonth = frame.Data.ToUInt16LittleEndian(cursor);

            // day
            uDay = frame.Data.ToUInt16LittleEndian(cursor);

            // hour
            uHour = frame.Data.ToUInt16LittleEndian(cursor);

            // minute
            uMinute = frame.Data.ToUInt16LittleEndian(cursor);

            // second
            uSecond = frame.Data.ToUInt16LittleEndian(cursor);

            // milliseconds
            uMillionSec = frame.Data.ToUInt16LittleEndian(cursor);

            // minutes from UTC
            nMinsFromUTC = frame.Data.ToInt32LittleEndian(cursor);
        }
    }
}
