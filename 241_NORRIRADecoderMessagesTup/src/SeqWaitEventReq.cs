namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// Message definition for SEQ_WAIT_EVENT_REQ.
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(new byte[] { 16, 10 }, typeof(GenericIframe))]
    [DisplayName("SEQ_WAIT_EVENT_REQ")]
    [MessageAttribute(MessageIdentity.iSeqWaitEventReq)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class SeqWaitEventReq : GenericIframe
    {
        
        private Byte m_readNextOp;
        
        private Byte m_gotoIndex;
        
        private Byte m_eventType;
        
        #region constructors
        protected static Message IdentifyMessage(
            HierarchyManager manager, 
            Cursor cursor, 
            Frame data, 
            MessageIdentificationContext context)
        {
            Message message = DecodedMessage.InternalCreateMessage(
                                manager,
                                data,
                                typeof(SeqWaitEventReq));
        	return message;
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SeqWaitEventReq(identity, data);
        }
        
        protected SeqWaitEventReq(MessageIdentity identity, Frame data):
            base(identity, data)
        {
        }
        #endregion

        public Byte ReadNextOp
        {
            get
            {
                return this.m_readNextOp;
            }
            internal set
            {
                this.m_readNextOp = value;
            }
        }
        
        public Byte GotoIndex
        {
            get
            {
                return this.m_gotoIndex;
            }
            internal set
            {
                this.m_gotoIndex = value;
            }
        }
        
        public Byte EventType
        {
            get
            {
                return this.m_eventType;
            }
            internal set
            {
                this.m_eventType = value;
            }
        }
        
        protected internal override void DecodeMessage(
            DataFrame frame, 
            Cursor cursor, 
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.ReadNextOp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GotoIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EventType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
        
    }
}
