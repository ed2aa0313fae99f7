namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(((IdentityRepository.MessageIdentity)(65458)))]
    [ParentMessage(1342177328, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCommandResponseMessage))]
    [DisplayName("Agent Authorization Version 2 Ack")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public class HiSiliconAgentAuthorizationVersion2Ack : NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCommandResponseMessage
    {
        /// Generated from 'Content : IeHiSiliconAgentAuthorizationAckContent'
        private IeHiSiliconAgentAuthorizationAckContent _Content;

        /// Generated from message 'HiSiliconAgentAuthorizationVersion2Ack'
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconAgentAuthorizationVersion2Ack));
        }

        /// Generated from message 'HiSiliconAgentAuthorizationVersion2Ack'
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconAgentAuthorizationVersion2Ack(identity, data);
        }

        /// Generated from message 'HiSiliconAgentAuthorizationVersion2Ack'
        protected HiSiliconAgentAuthorizationVersion2Ack(IdentityRepository.MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets the field Content
        /// 
        /// </summary>
        /// <returns>The value of the field Content </returns>
        public IeHiSiliconAgentAuthorizationAckContent Content
        {
            get
            {
                return this._Content;
            }
            internal set
            {
                this._Content = value;
            }
        }

        /// Generated from message 'HiSiliconAgentAuthorizationVersion2Ack'
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeHiSiliconAgentAuthorizationAckContent content;
            content = new IeHiSiliconAgentAuthorizationAckContent();
            content.Decode(frame, cursor, context);
            this.Content = content;
        }
    }
}
