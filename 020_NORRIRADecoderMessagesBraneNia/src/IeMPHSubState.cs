#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.CodeDom.Compiler;
    using System;
    using System.Text;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMPHSubState
    {
        public byte SubState
        {
            get
            {
                return this.m_subState;
            }
            internal set
            {
                this.m_subState = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.SubState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
        private byte m_subState;
    }
}
