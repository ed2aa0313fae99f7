#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
    public class IeCellsToAddModCDMA2000
    {
        protected byte m_cellIndex;
        public byte cellIndex
        {
            get { return this.m_cellIndex; }
            internal set
            {
                this.m_cellIndex = value;
            }
        }
        protected IePhysCellIdCDMA2000 m_physCellId;
        public IePhysCellIdCDMA2000 physCellId
        {
            get { return this.m_physCellId; }
            internal set
            {
                this.m_physCellId = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.cellIndex = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            var __physCellId = new IePhysCellIdCDMA2000();
            __physCellId.Decode(frame, cursor, context);
            this.physCellId = __physCellId;
        }
    }
}
