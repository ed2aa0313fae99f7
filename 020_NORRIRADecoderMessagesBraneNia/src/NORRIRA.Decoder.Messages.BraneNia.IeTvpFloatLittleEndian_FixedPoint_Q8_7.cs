namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpFloatLittleEndian_FixedPoint_Q8_7 {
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
            float tmpValue = this.ConvertQ8_7(this.rawValue);
            this.value_x1K = ((int)((tmpValue * 1000)));
        }

        private float ConvertQ8_7(int value) {
            int baseValue = ((value >> 7) 
                        & 255);
            int subValue = (value & 127);
            if (((value & 32768) != 0)) {
                baseValue -= 256;
                subValue -= 128;
            }
            return (baseValue + (subValue / 128F));
        }
    }
}
