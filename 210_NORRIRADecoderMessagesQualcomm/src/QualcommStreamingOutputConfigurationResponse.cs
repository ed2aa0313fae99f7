namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [DisplayName("Streaming Output Configuration")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)0x6861)]
    [MessagePath("Debug;Qualcomm;Generic")]
    [ParentMessage((byte)0x61, typeof(QualcommDiagnosticsResponseMessage))]
    public class QualcommStreamingOutputConfigurationResponse : QualcommDiagnosticsResponseMessage
    {
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommStreamingOutputConfigurationResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommStreamingOutputConfigurationResponse(identity, data);
        }

        protected QualcommStreamingOutputConfigurationResponse(MessageIdentity identity, Frame data) : base(identity, data)
        { }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
