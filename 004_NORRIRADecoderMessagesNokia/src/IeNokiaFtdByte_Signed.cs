namespace NORRIRA.Decoder.Messages.Nokia {
    using System;
    using System.CodeDom.Compiler;
    using Framework = NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNokiaFtdByte_Signed {
        private byte m_length;

        private sbyte m_value;

        public byte Length {
            get {
                return m_length;
            }
            internal set {
                m_length = value;
            }
        }

        public sbyte Value {
            get {
                return m_value;
            }
            internal set {
                m_value = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
            Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length < 4 || Length > 4) {
                context.AddRangeFaultWarning("Length", Length, "Default", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit((Length - 3) * 8);
            try {
                Value = NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            }
            finally {
                cursor.PopBitLimit();
            }
        }
    }
}
