namespace NORRIRA.Decoder.Messages.Nokia {
    using System;
    using System.CodeDom.Compiler;
    using Framework = NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    /// <summary>
    /// ECV-F (DS15) for list of cells received in the &quot;SYSTEM INFORMATION TYPE 24&quot; / &quot;SYSTEM INFORMATION TYPE 19&quot;, IE_INTER_RAT_CELL_INFO
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRatCellInfo {
        private ushort m_bsic;

        private ushort m_arfcn;

        public ushort bsic {
            get {
                return m_bsic;
            }
            internal set {
                m_bsic = value;
            }
        }

        public ushort arfcn {
            get {
                return m_arfcn;
            }
            internal set {
                m_arfcn = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
            bsic = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            arfcn = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
