namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCCState
    {
        
        private byte m_ccState;
        
        public byte CcState
        {
            get
            {
                return this.m_ccState;
            }
            internal set
            {
                this.m_ccState = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CcState = frame.Data.ToByteBigEndian(cursor);
        }
    }
}
