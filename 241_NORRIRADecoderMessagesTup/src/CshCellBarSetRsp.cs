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
    [ParentMessage(new byte[] { 0x60, 0x84 }, typeof(GenericIframe))]
    [Message( MessageIdentity.CSH_CELL_BAR_SET_RSP)]
    [DisplayName("CSH_CELL_BAR_SET_RSP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class CshCellBarSetRsp : GenericIframe {
        protected CshCellBarSetRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
        
        #region local rep of fields

        //Field name="result"
        private IeGenericResponseResult m_result;

        #endregion
        #region Constructors
        
        /// <summary>
        /// Internal method used for finding the right message type, based on data.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshCellBarSetRsp));
        }
        
        /// <summary>
        /// Internal method for creating the message
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new CshCellBarSetRsp(identity, data);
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
