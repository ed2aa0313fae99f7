namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTruncatedOrShortEvtador
    {
        
        private byte m_lcgId;
        
        private byte m_bufferSize;
        
        public byte LcgId
        {
            get {
                return this.m_lcgId;
            }
            internal set {
                this.m_lcgId = value;
            }
        }
        
        public byte BufferSize
        {
            get {
                return this.m_bufferSize;
            }
            internal set {
                this.m_bufferSize = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.LcgId = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            this.BufferSize = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
        }
        
        public IeTruncatedOrShortEvtador()
        {
        }
    }
}
