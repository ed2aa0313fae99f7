using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
      
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Represents a HiSilicon LTE PDSCH MCS statistic report.
    /// </summary>
    [Message((MessageIdentity)65422)]
    [ParentMessage(809635841, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("PDSCH MCS Statistic Information")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class HiSiliconLteLphyDtDemPdschMcsStatRpt : HiSiliconReportedDataMessage
    {
        private IePdschMcsStatisticInformation mPdschMcsStatisticInformation;
        
        protected static Message IdentifyMessage(HierarchyManager manager,
                                                 Cursor cursor,
                                                 Frame data,
                                                 MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteLphyDtDemPdschMcsStatRpt));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteLphyDtDemPdschMcsStatRpt(identity, data);
        }
        
        protected HiSiliconLteLphyDtDemPdschMcsStatRpt(
                MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IePdschMcsStatisticInformation PdschMcsStatisticInformation
        {
            get
            {
                return mPdschMcsStatisticInformation;
            }
            internal set
            {
                mPdschMcsStatisticInformation = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame,
                                                       Cursor cursor,
                                                       NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IePdschMcsStatisticInformation ieTemp = new IePdschMcsStatisticInformation();
            ieTemp.Decode(frame, cursor, context);
            this.PdschMcsStatisticInformation = ieTemp;
        }
    }
}
