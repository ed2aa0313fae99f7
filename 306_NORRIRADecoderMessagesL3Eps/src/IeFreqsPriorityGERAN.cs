using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFreqsPriorityGERAN
    {
        IeCarrierFreqsGERAN _carrierFreqs;
        public IeCarrierFreqsGERAN carrierFreqs
        {
            get { return _carrierFreqs; }
            internal set { _carrierFreqs = value; }
        }
        IeCellReselectionPriority _cellReselectionPriority;
        public IeCellReselectionPriority cellReselectionPriority
        {
            get { return _cellReselectionPriority; }
            internal set { _cellReselectionPriority = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeCarrierFreqsGERAN carrierFreqs = new IeCarrierFreqsGERAN();
            carrierFreqs.Decode(frame, cursor, context);
            this.carrierFreqs = carrierFreqs;
            IeCellReselectionPriority cellReselectionPriority = new IeCellReselectionPriority();
            cellReselectionPriority.Decode(frame, cursor, context);
            this.cellReselectionPriority = cellReselectionPriority;
        }
    }
}
