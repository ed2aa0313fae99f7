namespace NORRIRA.Decoder.Messages.Tup {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    
    [Serializable]
    [ParentMessage(new byte[] { 0x10, 0x8A }, typeof(GenericIframe))]
    [Message( MessageIdentity.SEQ_WAIT_EVENT_RSP)]
    [DisplayName("SEQ_WAIT_EVENT_RSP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class SeqWaitEventRsp : GenericIframe {
        
        #region local rep of fields
        
        #endregion
        
        #region Lazy fields

        //Field name="result"
        private IeGenericResponseResult m_result;

        #endregion
        #region Constructors
        
        /// <summary>
        /// Internal method used for finding the right message type, based on data.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SeqWaitEventRsp));
        }
        
        /// <summary>
        /// Internal method for creating the message
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new SeqWaitEventRsp(identity, data);
        }
        
        /// <summary>
        /// protected constructor used for creating a messageinstance based on decoder information
        /// </summary>
        protected SeqWaitEventRsp(MessageIdentity identity, Frame data) : base(identity, data) {
        }
        #endregion
        #region Properties
        
        // Property name="result"
        /// <summary>
        /// Get the field value of result in representation physical.
        /// </summary>
        public IeGenericResponseResult result {
            get {
                return this.m_result;
            }
            internal set {
                this.m_result = value;
            }
        }
        #endregion
        #region Methods
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult response = new IeGenericResponseResult();
            response.Decode(frame, cursor, context);
            this.result = response;
        }
        #endregion
    }
}
