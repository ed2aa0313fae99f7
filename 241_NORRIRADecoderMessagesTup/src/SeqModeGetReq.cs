namespace NORRIRA.Decoder.Messages.Tup {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    [Serializable]
    [ParentMessage(new byte[] { 0x10, 0x01 }, typeof(GenericIframe))]
    [Message( MessageIdentity.SEQ_MODE_GET_REQ)]
    [DisplayName("SEQ_MODE_GET_REQ")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class SeqModeGetReq : GenericIframe {
        #region Constructors
        
        /// <summary>
        /// Internal method used for finding the right message type, based on data.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SeqModeGetReq));
        }
        
        /// <summary>
        /// Internal method for creating the message
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new SeqModeGetReq(identity, data);
        }
        
        /// <summary>
        /// protected constructor used for creating a messageinstance based on decoder information
        /// </summary>
        protected SeqModeGetReq(MessageIdentity identity, Frame data) : base(identity, data) {
        }
        #endregion
        #region Methods
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion
    }
}
