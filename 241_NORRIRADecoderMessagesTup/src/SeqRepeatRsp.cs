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
    /// Message definition for SEQ_REPEAT_RSP.
    /// </summary>
    [Serializable]
    [DisplayName("SEQ_REPEAT_RSP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] { 16, 141 }, typeof(GenericIframe))]
    [MessageAttribute(MessageIdentity.iSeqRepeatRsp)]
    public class SeqRepeatRsp : GenericIframe
    {
        
        private IeGenericResponseResult m_result;
        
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
                                typeof(SeqRepeatRsp));
        	return message;
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SeqRepeatRsp(identity, data);
        }
        
        protected SeqRepeatRsp(MessageIdentity identity, Frame data):
            base(identity, data)
        {
        }
        #endregion
        
        /// <summary>
        /// Returns an empslIeGenericResponseResult item
        /// </summary>
        public IeGenericResponseResult result
        {
            get
            {
                return this.m_result;
            }
            internal set
            {
                this.m_result = value;
            }
        }
        
        #region Decode methods
        protected internal override void DecodeMessage(
            DataFrame frame, 
            Cursor cursor, 
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult result = new IeGenericResponseResult();
            result.Decode(frame, cursor, context);
            this.result = result;
        }
        #endregion
    }
}
