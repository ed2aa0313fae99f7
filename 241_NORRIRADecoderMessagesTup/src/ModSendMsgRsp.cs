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
    /// Message definition for MOD_SEND_MSG_RSP.
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(new byte[] { 64, 128 }, typeof(GenericIframe))]
    [MessageAttribute(MessageIdentity.iModSendMsgRsp)]
    [DisplayName("MOD_SEND_MSG_RSP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ModSendMsgRsp : GenericIframe
    {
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
                                typeof(ModSendMsgRsp));

        	return message;
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ModSendMsgRsp(identity, data);
        }
        
        protected ModSendMsgRsp(MessageIdentity identity, Frame data):
            base(identity, data)
        {
        }
        #endregion
        
        private IeGenericResponseResult m_result;
        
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
