namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSLState
    {
        
        private byte m_ieiLength;
        
        private byte m_slState;
        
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
        
        public byte SlState
        {
            get
            {
                return this.m_slState;
            }
            internal set
            {
                this.m_slState = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IeiLength = frame.Data.ToByteBigEndian(cursor);
            if (((this.IeiLength < 1) 
                        || (this.IeiLength > 1)))
            {
                context.AddRangeFaultWarning("invalidLength", ((object)(this.IeiLength)), "Invalid length for SlState - operation terminated", ((cursor.BitPosition - 8)), ((cursor.BitPosition - 1)));
            }
            this.SlState = frame.Data.ToByteBigEndian(cursor);
        }
    }
}
