#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
    public class IeBlackCellsToAddMod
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
        protected IePhysCellIdRange m_physCellIdRange;
        public IePhysCellIdRange physCellIdRange
        {
            get { return this.m_physCellIdRange; }
            internal set
            {
                this.m_physCellIdRange = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.cellIndex = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            var __physCellIdRange = new IePhysCellIdRange();
            __physCellIdRange.Decode(frame, cursor, context);
            this.physCellIdRange = __physCellIdRange;
        }
    }
}
