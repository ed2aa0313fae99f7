namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    /// <summary>
    /// Hardware Answer Mode Set Request
    /// </summary>
    [Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 32, 5 }, typeof(GenericIframe))]
    [Framework.MessageIdentification.MessageAttribute(IdentityRepository.MessageIdentity.MmiAnswerModeSetReq)]
    [System.ComponentModel.DisplayName("MMI_ANSWER_MODE_SET_REQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class MmiAnswerModeSetReq : GenericIframe
    {
        byte answerMode;

        /// <summary>
        /// Internal messageidentification method
        /// </summary>
        /// <param name="manager">The HierarchyManager</param>
        /// <param name="cursor">The Cursor</param>
        /// <param name="data">The Frame</param>
        /// <param name="context">The MessageIdentificationContext</param>
        /// <returns>The Message</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiAnswerModeSetReq));
        }

        /// <summary>
        /// Internal static createmessage method
        /// </summary>
        /// <param name="identity">The IdentityRepository.MessageIdentity</param>
        /// <param name="data">The Frame</param>
        /// <returns>The Message</returns>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new MmiAnswerModeSetReq(identity, data);
        }

        /// <summary>
        /// Internal MmiAnswerModeSetReq()
        /// </summary>
        /// <param name="identity">The IdentityRepository.MessageIdentity</param>
        /// <param name="data">The Frame</param>
        protected MmiAnswerModeSetReq(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public Byte AnswerMode
        {
            get
            {
                return this.answerMode;
            }
            internal set
            {
                this.answerMode = value;
            }
        }

        /// <summary>
        /// Called when this message is selected for encoding/decoding
        /// </summary>
        /// <param name="frame">The frame in which the message appears</param>
        /// <param name="cursor">The cursor pointing to the start of the message data in the frame data</param>
        /// <param name="context">Context containing optional supplementary information</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.AnswerMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
