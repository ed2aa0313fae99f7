namespace NORRIRA.Decoder.Messages.L3Eps
{    
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Modify EPS Bearer Context Accept")]
    [ParentMessageAttribute(new byte[] { 2, 202 }, typeof(EpsSmMessage))]
    [MessageAttribute(MessageIdentity.ModifyEpsBearerContextAccept)]
    public class ModifyEpsBearerContextAccept : EpsSmMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, (Frame)data, typeof(ModifyEpsBearerContextAccept));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ModifyEpsBearerContextAccept(identity, data);
        }

        protected ModifyEpsBearerContextAccept(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        private IeProtocolConfigurationOptions optionalProtocolConfigOptField;

        public IeProtocolConfigurationOptions OptionalProtocolConfigOpt
        {
            get
            {
                return this.optionalProtocolConfigOptField;
            }
			internal set
            {
                this.optionalProtocolConfigOptField = value;
            }
        }
        
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
            bool isDynamicOrTLVPartExist = true;
            while (isDynamicOrTLVPartExist)
            {
                // Checking for optional information element.
                if ((null == this.OptionalProtocolConfigOpt) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39))
                {
                    // Decode value element.
                    IeProtocolConfigurationOptions optionalProtocolConfigOpt = new IeProtocolConfigurationOptions();
                    optionalProtocolConfigOpt.Decode(frame, cursor, context);
                    this.OptionalProtocolConfigOpt = optionalProtocolConfigOpt;
                    continue;
                }

				isDynamicOrTLVPartExist = false;
            }
        }
    }
}
