namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpFloatLittleEndian_FixedPoint_Q1_30 {
        private ushort m_rawValueHigh;

        private ushort m_rawValueLow;

        private int m_value_x1G;

        public ushort rawValueHigh {
            get {
                return this.m_rawValueHigh;
            }
            internal set {
                this.m_rawValueHigh = value;
            }
        }

        public ushort rawValueLow {
            get {
                return this.m_rawValueLow;
            }
            internal set {
                this.m_rawValueLow = value;
            }
        }

        public int value_x1G {
            get {
                return this.m_value_x1G;
            }
            internal set {
                this.m_value_x1G = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.rawValueHigh = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.rawValueLow = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            uint rawValue = (((uint)(((uint)this.rawValueHigh 
                                * 65536)) 
                        + this.rawValueLow));
            double tmpValue = (this.convertQ1_30(rawValue) * 1000000000);
            this.value_x1G = ((int)(Math.Floor(tmpValue + 0.5)));
        }

        private double convertQ1_30(uint u32) {
            double q1_30Val = ((u32 & 2147483647) * 1d / 1073741824);
            if (((u32 & 2147483648) != 0)) {
                q1_30Val = -q1_30Val;
            }
            return q1_30Val;
        }
    }
}
