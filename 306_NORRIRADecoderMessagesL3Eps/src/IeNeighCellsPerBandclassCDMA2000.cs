#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
    public class IeNeighCellsPerBandclassCDMA2000
    {
        protected IeARFCN_ValueCDMA2000 m_arfcn;
        public IeARFCN_ValueCDMA2000 arfcn
        {
            get { return this.m_arfcn; }
            internal set
            {
                this.m_arfcn = value;
            }
        }
        protected IePhysCellIdListCDMA2000 m_physCellIdList;
        public IePhysCellIdListCDMA2000 physCellIdList
        {
            get { return this.m_physCellIdList; }
            internal set
            {
                this.m_physCellIdList = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __arfcn = new IeARFCN_ValueCDMA2000();
            __arfcn.Decode(frame, cursor, context);
            this.arfcn = __arfcn;
            var __physCellIdList = new IePhysCellIdListCDMA2000();
            __physCellIdList.Decode(frame, cursor, context);
            this.physCellIdList = __physCellIdList;
        }
    }
}
