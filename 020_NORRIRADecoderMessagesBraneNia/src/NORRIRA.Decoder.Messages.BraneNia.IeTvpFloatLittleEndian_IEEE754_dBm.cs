namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpFloatLittleEndian_IEEE754_dBm {
        private ushort m_rawValue;

        private long m_value_x1M;

        private short m_dBm_x100;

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

        public short dBm_x100 {
            get {
                return this.m_dBm_x100;
            }
            internal set {
                this.m_dBm_x100 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.rawValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            double tmpValue = Ieee754.Convert16BitToFloatingPoint(this.rawValue);
            this.value_x1M = ((long)((tmpValue * 1000000)));
            double dbm = ((tmpValue > 0f) 
                        ? Math.Max(-127f, (10 * Math.Log10(tmpValue))) 
                        : -127f);
            this.dBm_x100 = ((short)((dbm * 100)));
        }
    }
}
