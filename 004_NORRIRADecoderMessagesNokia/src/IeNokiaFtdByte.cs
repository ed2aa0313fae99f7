using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeNokiaFtdByte
    {
        private byte mLength;
        private byte mValue;

        public byte Length {
            get {
                return mLength;
            }
            internal set {
                mLength = value;
            }
        }

        public byte Value {
            get {
                return mValue;
            }
            internal set {
                mValue = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length < 4 || Length > 4) {
                context.AddRangeFaultWarning("Length", Length, "N3", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit((Length - 3) * 8);
            try {
                Value = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            } finally {
                cursor.PopBitLimit();
            }
        }
    }
}
