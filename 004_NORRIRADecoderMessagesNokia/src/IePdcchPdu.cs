namespace NORRIRA.Decoder.Messages.Nokia {
    using System;
    using System.CodeDom.Compiler;
    using Framework = NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    /// <summary>
    /// LTE RRC PDCCH PDU
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePdcchPdu {
        private ushort m_rntiValue;

        private RntiType m_rntiType;

        private ulong m_pduData;

        public ushort RntiValue {
            get {
                return m_rntiValue;
            }
            internal set {
                m_rntiValue = value;
            }
        }

        public RntiType RntiType {
            get {
                return m_rntiType;
            }
            internal set {
                m_rntiType = value;
            }
        }

        public ulong PduData {
            get {
                return m_pduData;
            }
            internal set {
                m_pduData = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
            RntiValue = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            int enum0 = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.RntiType = ((RntiType)(enum0));
            cursor.Move(8);
            PduData = NORRIRA.DataModel.DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 52);
            cursor.Move(12);
        }
    }
}
