namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpFloatLittleEndian_IEEE754 {
        private ushort m_rawValue;

        private long m_value_x1M;

        public ushort rawValue {
            get {
                return this.m_rawValue;
            }
            internal set {
                this.m_rawValue = value;
            }
        }

        public long value_x1M {
            get {
                return this.m_value_x1M;
            }
            internal set {
                this.m_value_x1M = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.rawValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.value_x1M = ((long)((Ieee754.Convert16BitToFloatingPoint(this.rawValue) * 1000000)));
        }
    }
}
