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
    /// TD-SCDMA FW HSSICH Encoding Results
    /// </summary>
    [MessageAttribute((MessageIdentity)0xE437)]
    [DisplayName("TD-SCDMA FW HSSICH Encoding Results")]
    [System.SerializableAttribute()]
    [ParentMessageAttribute(0xD118, typeof(QualcommTdscdmaLogrecordMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommTdscdmaFwHssichEncodingResult : QualcommTdscdmaLogrecordMessage
    {
        private byte version;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            #line default
            #line hidden
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaFwHssichEncodingResult));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            #line default
            #line hidden
            return new QualcommTdscdmaFwHssichEncodingResult(identity, data);
        }
        
        protected QualcommTdscdmaFwHssichEncodingResult(MessageIdentity identity, Frame data) : 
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
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #line default
            #line hidden
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
