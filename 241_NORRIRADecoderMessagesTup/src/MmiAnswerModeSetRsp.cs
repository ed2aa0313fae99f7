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
    /// Message definition for MMI_ANSWER_MODE_SET_RSP.
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(new byte[] { 32, 133 }, typeof(GenericIframe))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.iMmiAnswerModeSetRsp)]
    [DisplayName("MMI_ANSWER_MODE_SET_RSP")]
    public class MmiAnswerModeSetRsp : GenericIframe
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
                                typeof(MmiAnswerModeSetRsp));

        	return message;
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MmiAnswerModeSetRsp(identity, data);
        }
        
        protected MmiAnswerModeSetRsp(MessageIdentity identity, Frame data):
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
