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
    /// TD-SCDMA FW UL DPCH Encoding Results
    /// </summary>
    [MessageAttribute((MessageIdentity)0xE441)]
    [DisplayName("TD-SCDMA FW UL DPCH Encoding Results")]
    [System.SerializableAttribute()]
    [ParentMessageAttribute(0xD115, typeof(QualcommTdscdmaLogrecordMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommTdscdmaFwUlDpchEncodingResults : QualcommTdscdmaLogrecordMessage
    {
        private byte version;
        private IeQualcommTdscdmaFwUlDpchEncodingResultsContentsVersion4 optionalVersion4;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            #line default
            #line hidden
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaFwUlDpchEncodingResults));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            #line default
            #line hidden
            return new QualcommTdscdmaFwUlDpchEncodingResults(identity, data);
        }
        
        protected QualcommTdscdmaFwUlDpchEncodingResults(MessageIdentity identity, Frame data) : 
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
        
        public IeQualcommTdscdmaFwUlDpchEncodingResultsContentsVersion4 OptionalVersion4
        {
            get
            {
                #line default
                #line hidden
                return this.optionalVersion4;
            }
            internal set
            {
                #line default
                #line hidden
                this.optionalVersion4 = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #line default
            #line hidden
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.Version < 4) || (this.Version > 4))
            {
                context.AddRangeFaultWarning(LayerContainer.Local, this.Version, NORRIRA_Decoder_Messages_Qualcomm.FilterOptions, (cursor.BitPosition-8), (cursor.BitPosition-1));
            }
            if (this.Version == 4)
            {
                IeQualcommTdscdmaFwUlDpchEncodingResultsContentsVersion4 tmpOptionalVersion4 = new IeQualcommTdscdmaFwUlDpchEncodingResultsContentsVersion4();
                tmpOptionalVersion4.Decode(frame, cursor, context);
                this.OptionalVersion4 = tmpOptionalVersion4;
            }
        }
    }
}
