#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Security.Permissions;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSsTpcTfci
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IePhyParSt> m_phyParSt;
        
        private uint phyParNum;
        
        /// <summary>
        /// Number of physical channel callback parameters 
        /// 枚举:
        /// 0	0	
        /// 1	1	
        /// 2	2	
        /// 3	3	
        /// 4	4	
        /// 注释:
        /// 个数计算公式：PullDataIndex = Reject + 1 - StartCFN 
        /// (CFN/2) + 1 <= pui8PullDataIndex <= (CFN/2) + 5
        /// </summary>
        public uint PhyParNum
        {
            get
            {
                return phyParNum;
            }
            internal set
            {
                phyParNum = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IePhyParSt> PhyParSt
        {
            get
            {

                if ((this.m_phyParSt == null))
                {
                    this.m_phyParSt = new System.Collections.ObjectModel.ReadOnlyCollection<IePhyParSt>(new System.Collections.Generic.List<IePhyParSt>());
                }
                return this.m_phyParSt;
            }
            internal set
            {

                this.m_phyParSt = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PhyParNum = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            System.Collections.Generic.List<IePhyParSt> collection_phyParSt = new System.Collections.Generic.List<IePhyParSt>();
            for (int i = 0; (i < PhyParNum); i++)
            {
                IePhyParSt element_phyParSt = new IePhyParSt();
                element_phyParSt.Decode(frame, cursor, context);
                collection_phyParSt.Add(element_phyParSt);
            }
            PhyParSt = new System.Collections.ObjectModel.ReadOnlyCollection<IePhyParSt>(collection_phyParSt);
        }
    }
}
