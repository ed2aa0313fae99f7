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
    public class IeLongEvtador
    {
        
        private byte m_bufferSize0;
        
        private byte m_bufferSize1;
        
        private byte m_bufferSize2;
        
        private byte m_bufferSize3;
        
        public byte BufferSize0
        {
            get {
                return this.m_bufferSize0;
            }
            internal set {
                this.m_bufferSize0 = value;
            }
        }
        
        public byte BufferSize1
        {
            get {
                return this.m_bufferSize1;
            }
            internal set {
                this.m_bufferSize1 = value;
            }
        }
        
        public byte BufferSize2
        {
            get {
                return this.m_bufferSize2;
            }
            internal set {
                this.m_bufferSize2 = value;
            }
        }
        
        public byte BufferSize3
        {
            get {
                return this.m_bufferSize3;
            }
            internal set {
                this.m_bufferSize3 = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.BufferSize0 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            this.BufferSize1 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            this.BufferSize2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            this.BufferSize3 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
        }
        
        public IeLongEvtador()
        {
        }
    }
}
