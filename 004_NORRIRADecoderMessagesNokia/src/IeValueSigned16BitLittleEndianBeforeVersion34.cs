namespace NORRIRA.Decoder.Messages.Nokia {
    using System;
    using System.CodeDom.Compiler;
    using Framework = NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeValueSigned16BitLittleEndianBeforeVersion34 {
        private short m_value;

        public short Value {
            get {
                return m_value;
            }
            internal set {
                m_value = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context, uint ProtocolVersion) {
            if (ProtocolVersion < 34) {
                Value = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                return;
            }
            Value = NORRIRA.DataModel.DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
        }
    }
}
