namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpFloatLittleEndian_FixedPoint_Q9_6 {
        private ushort m_rawValue;

        private int m_value_x1K;

        public ushort rawValue {
            get {
                return this.m_rawValue;
            }
            internal set {
                this.m_rawValue = value;
            }
        }

        public int value_x1K {
            get {
                return this.m_value_x1K;
            }
            internal set {
                this.m_value_x1K = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.rawValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            float tmpValue = this.ConvertQ9_6(this.rawValue);
            this.value_x1K = ((int)((tmpValue * 1000)));
        }

        private float ConvertQ9_6(int value) {
            int baseValue = ((value >> 6) 
                        & 511);
            int subValue = (value & 63);
            if (((value & 32768) != 0)) {
                baseValue -= 512;
                subValue -= 64;
            }
            return (baseValue + (subValue / 64F));
        }
    }
}
