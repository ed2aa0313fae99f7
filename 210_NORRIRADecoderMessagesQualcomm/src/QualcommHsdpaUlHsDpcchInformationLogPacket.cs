namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System;
    using System.ComponentModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    [Serializable]
    [DisplayName("HSDPA UL HS-DPCCH Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(16906, typeof(QualcommWcdmaLogrecordMessage))]
    [MessageAttribute(MessageIdentity.QualcommWcdmaLogrecordQ_Hsdpa_UL_HS_DPCCH_Report)]
    public class QualcommHsdpaUlHsDpcchInformationLogPacket : QualcommWcdmaLogrecordMessage
    {
        private IeQ_Hsdpa_UL_HS_DPCCH_ReportContents reportContents;
        
        protected static Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsdpaUlHsDpcchInformationLogPacket));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsdpaUlHsDpcchInformationLogPacket(identity, data);
        }
        
        protected QualcommHsdpaUlHsDpcchInformationLogPacket(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeQ_Hsdpa_UL_HS_DPCCH_ReportContents contents
        {
            get
            {
                return reportContents;
            }
            internal set
            {
                reportContents = value;
            }
        }
        
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeQ_Hsdpa_UL_HS_DPCCH_ReportContents thecontents = new IeQ_Hsdpa_UL_HS_DPCCH_ReportContents();
            thecontents.Decode(frame, cursor, context, 16906);
            contents = thecontents;
        }
    }
}
