namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeARFCN_16Bit {
        private ushort m_arfcn;

        public ushort ARFCN {
            get {
                return this.m_arfcn;
            }
            internal set {
                this.m_arfcn = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.ARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
