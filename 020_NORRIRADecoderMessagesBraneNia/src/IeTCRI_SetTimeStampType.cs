namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCRI_SetTimeStampType
    {
        
        private byte m_timeType;
        
        public byte timeType
        {
            get
            {
                return this.m_timeType;
            }
            internal set
            {
                this.m_timeType = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.timeType = frame.Data.ToByteBigEndian(cursor);
        }
    }
}
