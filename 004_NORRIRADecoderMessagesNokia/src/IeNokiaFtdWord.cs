using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeNokiaFtdWord
    {
        private byte mLength;
        private ushort mValue;

        public byte Length {
            get {
                return mLength;
            }
            internal set {
                mLength = value;
            }
        }

        public ushort Value {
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
            if (Length < 8 || Length > 8) {
                context.AddRangeFaultWarning("Length", Length, "N8", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit((Length - 3) * 8);
            try {
                cursor.Move(8);
                Value = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                cursor.Move(16);
            } finally {
                cursor.PopBitLimit();
            }
        }
    }
}
