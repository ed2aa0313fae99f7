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
    [ParentMessage(new byte[] { 0x30, 0x01 }, typeof(GenericIframe))]
    [Message( MessageIdentity.LOG_GET_REQ)]
    [DisplayName("LOG_GET_REQ")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class LogGetReq : GenericIframe {
        
        #region local rep of fields
        
        #endregion
        
        #region Lazy fields

        //Field name="SystemNo"
        private byte m_systemNo;

        //Field name="LogBank"
        private byte m_logBank;

        #endregion
        #region Constructors
        
        /// <summary>
        /// Internal method used for finding the right message type, based on data.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LogGetReq));
        }
        
        /// <summary>
        /// Internal method for creating the message
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new LogGetReq(identity, data);
        }
        
        /// <summary>
        /// protected constructor used for creating a messageinstance based on decoder information
        /// </summary>
        protected LogGetReq(MessageIdentity identity, Frame data) : base(identity, data) {
        }
        #endregion
        #region Properties
        
        // Property name="SystemNo"
        /// <summary>
        /// Get the field value of SystemNo in representation physical.
        /// </summary>
        public byte SystemNo {
            get {
                return this.m_systemNo;
            }
            internal set {
                this.m_systemNo = value;
            }
        }
        
        // Property name="LogBank"
        /// <summary>
        /// Get the field value of LogBank in representation physical.
        /// </summary>
        public byte LogBank {
            get {
                return this.m_logBank;
            }
            internal set {
                this.m_logBank = value;
            }
        }
        #endregion
        #region Methods
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.SystemNo = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 4)));
            this.LogBank = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 4)));
        }
        #endregion
    }
}
