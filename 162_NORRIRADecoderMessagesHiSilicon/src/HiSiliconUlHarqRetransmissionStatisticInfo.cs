namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [System.Serializable()]
    [DisplayName("UL HARQ Retransmission Statistic Info")]
    [ParentMessageAttribute(795, typeof(HiSiliconReportedDataMessage))]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [MessageAttribute(MessageIdentity.GenericHiSiliconUlHarqRetransmissionStatisticInfo_Id)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconUlHarqRetransmissionStatisticInfo : HiSiliconReportedDataMessage
    {
        private uint m_messageId;

        private IeCodeWord m_ulCount;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUlHarqRetransmissionStatisticInfo));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconUlHarqRetransmissionStatisticInfo(identity, data);
        }
        
        protected HiSiliconUlHarqRetransmissionStatisticInfo(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        public uint MessageId
        {
            get
            {
                return this.m_messageId;
            }
            internal set
            {
                this.m_messageId = value;
            }
        }
        
        public IeCodeWord UlCount
        {
            get
            {
                return this.m_ulCount;
            }
            internal set
            {
                this.m_ulCount = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.MessageId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            IeCodeWord ulCount = new IeCodeWord();
            ulCount.Decode(frame, cursor, context);
            this.UlCount = ulCount;
        }
    }
}
