namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    /// <summary>
    /// TD-SCDMA L1 HSDPA HS-SCCH Statistics
    /// </summary>
    [MessageAttribute((MessageIdentity)0xE40B)]
    [DisplayName("TD-SCDMA L1 HSDPA HS-SCCH Statistics")]
    [System.SerializableAttribute()]
    [ParentMessageAttribute(0xD032, typeof(QualcommTdscdmaLogrecordMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommTdscdmaL1HsdpaHsscchStatistics : QualcommTdscdmaLogrecordMessage
    {
        private byte version;
        private IeTdscdma_L1HsdpaHsscchStat_V1 optionalVersion1;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            #line default
            #line hidden
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaL1HsdpaHsscchStatistics));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            #line default
            #line hidden
            return new QualcommTdscdmaL1HsdpaHsscchStatistics(identity, data);
        }
        
        protected QualcommTdscdmaL1HsdpaHsscchStatistics(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
            #line default
            #line hidden
        }
        
        public byte Version
        {
            get
            {
                #line default
                #line hidden
                return this.version;
            }
            internal set
            {
                #line default
                #line hidden
                this.version = value;
            }
        }
        
        public IeTdscdma_L1HsdpaHsscchStat_V1 OptionalVersion1
        {
            get
            {
                #line default
                #line hidden
                return this.optionalVersion1;
            }
            internal set
            {
                #line default
                #line hidden
                this.optionalVersion1 = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #line default
            #line hidden
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.Version == 1))
            {
                IeTdscdma_L1HsdpaHsscchStat_V1 tmpOptionalVersion1 = new IeTdscdma_L1HsdpaHsscchStat_V1();
                tmpOptionalVersion1.Decode(frame, cursor, context);
                this.OptionalVersion1 = tmpOptionalVersion1;
            }
        }
    }
}
