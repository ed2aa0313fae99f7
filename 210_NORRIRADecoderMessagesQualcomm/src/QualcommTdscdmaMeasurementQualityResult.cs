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
    /// TD-SCDMA Measurement Quality Result
    /// </summary>
    [MessageAttribute((MessageIdentity)0xE42A)]
    [DisplayName("TD-SCDMA Measurement Quality Result")]
    [System.SerializableAttribute()]
    [ParentMessageAttribute(0xD00C, typeof(QualcommTdscdmaLogrecordMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommTdscdmaMeasurementQualityResult : QualcommTdscdmaLogrecordMessage
    {
        private byte version;
        private IeQualcommTdscdmaMeasurementQualityResultContentsVersion1 optionalVersion1;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            #line default
            #line hidden
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaMeasurementQualityResult));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            #line default
            #line hidden
            return new QualcommTdscdmaMeasurementQualityResult(identity, data);
        }
        
        protected QualcommTdscdmaMeasurementQualityResult(MessageIdentity identity, Frame data) : 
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
        
        public IeQualcommTdscdmaMeasurementQualityResultContentsVersion1 OptionalVersion1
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
            if ((this.Version < 1) || (this.Version > 1))
            {
                context.AddRangeFaultWarning(LayerContainer.Local, this.Version, NORRIRA_Decoder_Messages_Qualcomm.FilterOptions, (cursor.BitPosition-8), (cursor.BitPosition-1));
            }
            if (this.Version == 1)
            {
                IeQualcommTdscdmaMeasurementQualityResultContentsVersion1 tmpOptionalVersion1 = new IeQualcommTdscdmaMeasurementQualityResultContentsVersion1();
                tmpOptionalVersion1.Decode(frame, cursor, context);
                this.OptionalVersion1 = tmpOptionalVersion1;
            }
        }
    }
}
