namespace NORRIRA.Decoder.Messages.Tup {
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    [Serializable]
    [ParentMessage(new byte[] { 0x40, 0x00 }, typeof(GenericIframe))]
    [Message( MessageIdentity.MOD_SEND_MSG_REQ)]
    [DisplayName("MOD_SEND_MSG_REQ")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ModSendMsgReq : GenericIframe {
        
        #region local rep of fields

        //Field name="MessageData"
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_messageData;

        #endregion
        
        #region Lazy fields

        //Field name="SignallingLayer"
        private byte m_signallingLayer;

        //Field name="TupDirection"
        private byte m_tupDirection;

        #endregion
        #region Constructors
        
        /// <summary>
        /// Internal method used for finding the right message type, based on data.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ModSendMsgReq));
        }
        
        /// <summary>
        /// Internal method for creating the message
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new ModSendMsgReq(identity, data);
        }
        
        /// <summary>
        /// protected constructor used for creating a messageinstance based on decoder information
        /// </summary>
        protected ModSendMsgReq(MessageIdentity identity, Frame data) : base(identity, data) {
        }
        #endregion
        #region Properties
        
        // Property name="SignallingLayer"
        /// <summary>
        /// Get the field value of SignallingLayer in representation physical.
        /// </summary>
        public byte SignallingLayer {
            get {
                return this.m_signallingLayer;
            }
            internal set {
                this.m_signallingLayer = value;
            }
        }
        
        // Property name="TupDirection"
        /// <summary>
        /// Get the field value of TupDirection in representation physical.
        /// </summary>
        public byte TupDirection {
            get {
                return this.m_tupDirection;
            }
            internal set {
                this.m_tupDirection = value;
            }
        }
        
        // Property name="MessageData"
        /// <summary>
        /// Get the field value of MessageData in representation physical.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> MessageData {
            get {
                if ((this.m_messageData == null)) {
                    this.m_messageData = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_messageData;
            }
            internal set {
                this.m_messageData = value;
            }
        }
        #endregion
        #region Methods
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.SignallingLayer = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 4)));
            this.TupDirection = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 4)));
            List<byte> payload = new List<byte>(255);
            for (int index = 0; (index < 255); index++) {
                if ((cursor.BitsLeft < 1)) {
                    break;
                }
                payload.Add(frame.Data.ToByteBigEndian(cursor));
            }
            this.MessageData = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(payload);
        }
        #endregion
    }
}
