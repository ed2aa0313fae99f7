namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    /// <summary>
    /// Sequence repeat request
    /// </summary>
    [Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 16, 13 }, typeof(GenericIframe))]
    [Framework.MessageIdentification.MessageAttribute(IdentityRepository.MessageIdentity.SeqRepeatReq)]
    [System.ComponentModel.DisplayName("SEQ_REPEAT_REQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class SeqRepeatReq : GenericIframe
    {
        ushort loopCounter;
        byte jumpIndex;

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SeqRepeatReq));
        }

        /// <summary>
        /// Internal static createmessage method
        /// </summary>
        /// <param name="identity">The IdentityRepository.MessageIdentity</param>
        /// <param name="data">The Frame</param>
        /// <returns>The Message</returns>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new SeqRepeatReq(identity, data);
        }

        /// <summary>
        /// Internal SeqRepeatReq()
        /// </summary>
        /// <param name="identity">The IdentityRepository.MessageIdentity</param>
        /// <param name="data">The Frame</param>
        protected SeqRepeatReq(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public UInt16 LoopCounter
        {
            get
            {
                return this.loopCounter;
            }
            internal set
            {
                this.loopCounter = value;
            }
        }

        public Byte JumpIndex
        {
            get
            {
                return this.jumpIndex;
            }
            internal set
            {
                this.jumpIndex = value;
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
            this.LoopCounter = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.JumpIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
