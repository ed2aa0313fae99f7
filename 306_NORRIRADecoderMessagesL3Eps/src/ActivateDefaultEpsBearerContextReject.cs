using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using System;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),MessageAttribute(MessageIdentity.ActivateDefaultEpsBearerContextReject),
    DisplayName("Activate Default EPS Bearer Context Reject"),
    ParentMessageAttribute(new byte[] { (byte)2,(byte)195},typeof(EpsSmMessage)),Serializable()]
    public class ActivateDefaultEpsBearerContextReject : EpsSmMessage
    {
        private IeESMCause causeField;
        private IeProtocolConfigurationOptions optionalProtocolConfigOpt;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ActivateDefaultEpsBearerContextReject));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ActivateDefaultEpsBearerContextReject(identity, data);
        }
        
        protected ActivateDefaultEpsBearerContextReject(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        public IeESMCause cause
        {
            get
            {
                return causeField;
            }
            internal set
            {
                causeField = value;
            }
        }
        public IeProtocolConfigurationOptions OptionalProtocolConfigOpt
        {
            get
            {
                return optionalProtocolConfigOpt;
            }
            internal set
            {
                optionalProtocolConfigOpt = value;
            }
        }
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeESMCause ieesmcause = new IeESMCause();
            ieesmcause.Decode(frame, cursor, context);
            this.cause = ieesmcause;
            bool endOfMessage = false;
            while (!endOfMessage)
            {
                if (this.OptionalProtocolConfigOpt == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39U))
                {
                    IeProtocolConfigurationOptions ieprotocolConfigurationOptions = new IeProtocolConfigurationOptions();
                    ieprotocolConfigurationOptions.Decode(frame, cursor, context);
                    this.OptionalProtocolConfigOpt = ieprotocolConfigurationOptions;
                }
                else
                {
                    endOfMessage = true;
                }
            }
        }
    }
}
