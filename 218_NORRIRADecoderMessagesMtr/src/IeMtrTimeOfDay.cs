using System;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Mtr
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMtrTimeOfDay
    {

        private byte _mHour;

        private byte _mMinute;

        private byte _mSecond;
        public byte Hour
        {
            get
            {
                return _mHour;
            }
            internal set
            {
                _mHour = value;
            }
        }

        public byte Minute
        {
            get
            {
                return _mMinute;
            }
            internal set
            {
                _mMinute = value;
            }
        }

        public byte Second
        {
            get
            {
                return _mSecond;
            }
            internal set
            {
                _mSecond = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Hour = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Hour > 23)
            {
                context.AddRangeFaultWarning(FaultDescription.MessageElementOutOfRange, Hour, AvailableRange.Hour, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            Minute = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Minute > 59)
            {
                context.AddRangeFaultWarning(FaultDescription.MessageElementOutOfRange, Minute, AvailableRange.MinuteSecond, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            Second = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Second > 59)
            {
                context.AddRangeFaultWarning(FaultDescription.MessageElementOutOfRange, Second, AvailableRange.MinuteSecond, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
    }
}
