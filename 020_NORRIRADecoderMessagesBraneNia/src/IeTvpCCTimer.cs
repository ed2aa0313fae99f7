namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpCCTimer
    {
        
        private byte m_length;
        
        private byte m_cCId;
        
        private byte m_eventId;
        
        private byte m_timer;
        
        public byte Length
        {
            get
            {
                return this.m_length;
            }
            internal set
            {
                this.m_length = value;
            }
        }
        
        public byte CCId
        {
            get
            {
                return this.m_cCId;
            }
            internal set
            {
                this.m_cCId = value;
            }
        }
        
        public byte EventId
        {
            get
            {
                return this.m_eventId;
            }
            internal set
            {
                this.m_eventId = value;
            }
        }
        
        public byte Timer
        {
            get
            {
                return this.m_timer;
            }
            internal set
            {
                this.m_timer = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = frame.Data.ToByteBigEndian(cursor);
            if (((this.Length < 3) 
                        || (this.Length > 3)))
            {
                context.AddRangeFaultWarning("invalidLength", ((object)(this.Length)), "unexpected length for TVP CC Timer", ((cursor.BitPosition - 8)), ((cursor.BitPosition - 1)));
            }
            this.CCId = frame.Data.ToByteBigEndian(cursor);
            this.EventId = frame.Data.ToByteBigEndian(cursor);
            this.Timer = frame.Data.ToByteBigEndian(cursor);
        }
    }
}
