namespace NORRIRA.Decoder.Messages.Nokia {
    using System;
    using System.CodeDom.Compiler;
    using Framework = NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRatMeasEventInfo {
        private ushort m_bsic;

        private ushort m_gsmArfcn;

        public ushort bsic {
            get {
                return m_bsic;
            }
            internal set {
                m_bsic = value;
            }
        }

        public ushort gsmArfcn {
            get {
                return m_gsmArfcn;
            }
            internal set {
                m_gsmArfcn = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
            bsic = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            gsmArfcn = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
