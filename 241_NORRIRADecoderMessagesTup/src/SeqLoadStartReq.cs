namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    /// <summary>
    /// Load and run script
    /// </summary>
    [Framework.MessageIdentification.MessageAttribute(IdentityRepository.MessageIdentity.SeqLoadStartReq)]
    [System.ComponentModel.DisplayName("SEQ_LOAD_START_REQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 16, 3 }, typeof(GenericIframe))]
    public class SeqLoadStartReq : GenericIframe
    {
        byte sequenceNumberTup;
        byte numberOfTestOperations;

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SeqLoadStartReq));
        }

        /// <summary>
        /// Internal static createmessage method
        /// </summary>
        /// <param name="identity">The IdentityRepository.MessageIdentity</param>
        /// <param name="data">The Frame</param>
        /// <returns>The Message</returns>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new SeqLoadStartReq(identity, data);
        }

        /// <summary>
        /// Internal SeqLoadStartReq()
        /// </summary>
        /// <param name="identity">The IdentityRepository.MessageIdentity</param>
        /// <param name="data">The Frame</param>
        protected SeqLoadStartReq(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public Byte SequenceNumberTup
        {
            get
            {
                return this.sequenceNumberTup;
            }
            internal set
            {
                this.sequenceNumberTup = value;
            }
        }

        public Byte NumberOfTestOperations
        {
            get
            {
                return this.numberOfTestOperations;
            }
            internal set
            {
                this.numberOfTestOperations = value;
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
            this.SequenceNumberTup = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumberOfTestOperations = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
