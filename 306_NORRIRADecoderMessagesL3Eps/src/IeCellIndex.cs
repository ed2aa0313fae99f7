#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
    public class IeCellIndex
    {
        protected byte m_CellIndex;
        public byte CellIndex
        {
            get { return this.m_CellIndex; }
            internal set
            {
                this.m_CellIndex = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CellIndex = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
        }
    }
}
