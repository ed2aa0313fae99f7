namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpFloatLittleEndian_FixedPoint_Q31 {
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
            uint rawValue = (((uint)(((this.rawValueHigh & 32767) 
                                * 65536)) 
                        + this.rawValueLow));
            double tmpValue;
            if ((this.rawValueHigh & 32768) > 0) {
                tmpValue = -((2147483648 - rawValue) * 0.46566128730773926);
            }
            else {
                tmpValue = ((rawValue) * 0.46566128730773926);
            }
            this.value_x1G = ((int)(Math.Floor(tmpValue + 0.5)));
        }
    }
}
