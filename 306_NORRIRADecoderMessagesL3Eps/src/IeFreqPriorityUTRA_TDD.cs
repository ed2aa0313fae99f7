using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Information Element IeFreqPriorityUTRA_TDD
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFreqPriorityUTRA_TDD
    {
        private IeARFCN_ValueUTRA m_carrierFreq;
        private IeCellReselectionPriority m_cellReselectionPriority;
        
        /// <summary>
        /// The decoded IeARFCN_ValueUTRA value for element carrierFreq.
        /// </summary>
        public IeARFCN_ValueUTRA carrierFreq
        {
            get
            {
                return m_carrierFreq;
            }
            internal set
            {
                m_carrierFreq = value;
            }
        }
        
        /// <summary>
        /// The decoded IeCellReselectionPriority value for element cellReselectionPriority.
        /// </summary>
        public IeCellReselectionPriority cellReselectionPriority
        {
            get
            {
                return m_cellReselectionPriority;
            }
            internal set
            {
                m_cellReselectionPriority = value;
            }
        }
        
        /// <summary>
        /// Decode Information Element IeFreqPriorityUTRA_TDD
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeARFCN_ValueUTRA l_carrierFreq = new IeARFCN_ValueUTRA();
            l_carrierFreq.Decode(frame, cursor, context);
            carrierFreq = l_carrierFreq;
            IeCellReselectionPriority l_cellReselectionPriority = new IeCellReselectionPriority();
            l_cellReselectionPriority.Decode(frame, cursor, context);
            cellReselectionPriority = l_cellReselectionPriority;
        }
    }
}
