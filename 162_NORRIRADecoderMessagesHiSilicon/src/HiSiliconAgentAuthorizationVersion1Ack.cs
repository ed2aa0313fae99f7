/*
 * Decodes one command-response message type whose payload is a single content element.
 * IdentifyMessage and CreateMessage give the framework an instance of this class. DecodeMessage
 * then reads the base fields and builds an IeHiSiliconAgentAuthorizationAckContent, which decodes
 * itself from the same frame and cursor. The result is exposed through Content.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// These attributes give the class a parent message type with its key, a message identity, the
    /// label shown for it and the semicolon-separated path it is filed under.
    /// </summary>
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("Agent Authorization Version 1 Ack")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(48, typeof(HiSiliconCommandResponseMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)65314)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    public class HiSiliconAgentAuthorizationVersion1Ack : HiSiliconCommandResponseMessage
    {
        #region Field Declaration
        /// <summary>
        /// Stays null until DecodeMessage or the internal setter assigns it, so reading Content on
        /// an instance that has not been decoded gives null.
        /// </summary>
        private IeHiSiliconAgentAuthorizationAckContent content;
        #endregion

        #region Constructors
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconAgentAuthorizationVersion1Ack));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconAgentAuthorizationVersion1Ack(identity, data);
        }

        protected HiSiliconAgentAuthorizationVersion1Ack(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Public properties
        //this property is strong type of data field
        public IeHiSiliconAgentAuthorizationAckContent Content
        {
            get => content;

            internal set => content = value;
        }
        #endregion

        #region Methods
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // The local has the same name as the property, so Content here means the local. That
            // is why the assignment below needs this. to reach the property.
            IeHiSiliconAgentAuthorizationAckContent Content = new IeHiSiliconAgentAuthorizationAckContent();
            Content.Decode(frame, cursor, context);

            //following is property assignment

            //all bit fields are decoded then assigned to package visible properties here
            this.Content = Content;
        }
        #endregion
    }
}
