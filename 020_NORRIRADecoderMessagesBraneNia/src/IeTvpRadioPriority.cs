namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpRadioPriority
    {
        
        private byte m_ieiLength;
        
        private byte m_spare;
        
        private byte m_radioPriorityLevelValue;
        
        public byte IeiLength
        {
            get
            {
                return this.m_ieiLength;
            }
            internal set
            {
                this.m_ieiLength = value;
            }
        }
        
        public byte Spare
        {
            get
            {
                return this.m_spare;
            }
            internal set
            {
                this.m_spare = value;
            }
        }
        
        public byte RadioPriorityLevelValue
        {
            get
            {
                return this.m_radioPriorityLevelValue;
            }
            internal set
            {
                this.m_radioPriorityLevelValue = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IeiLength = frame.Data.ToByteBigEndian(cursor);
            cursor.PushBitLimit((this.IeiLength * 8));
            try
            {
                this.Spare = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 5)));
                this.RadioPriorityLevelValue = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 3)));
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
