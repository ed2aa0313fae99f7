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
    [ParentMessage(new byte[] { 0x50, 0x00 }, typeof(GenericIframe))]
    [Message( MessageIdentity.SMF_SCAN_MODE_SET_REQ)]
    [DisplayName("SMF_SCAN_MODE_SET_REQ")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class SmfScanModeSetReq : GenericIframe {
        
        #region local rep of fields

        //Field name="MessageData"
        private System.Collections.ObjectModel.ReadOnlyCollection<IeScanSettings> m_messageData;

        #endregion
        #region Constructors
        
        /// <summary>
        /// Internal method used for finding the right message type, based on data.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SmfScanModeSetReq));
        }
        
        /// <summary>
        /// Internal method for creating the message
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new SmfScanModeSetReq(identity, data);
        }
        
        /// <summary>
        /// protected constructor used for creating a messageinstance based on decoder information
        /// </summary>
        protected SmfScanModeSetReq(MessageIdentity identity, Frame data) : base(identity, data) {
        }
        #endregion
        #region Properties
        
        // Property name="MessageData"
        /// <summary>
        /// Get the field value of MessageData in representation physical.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeScanSettings> MessageData {
            get {
                if ((this.m_messageData == null)) {
                    this.m_messageData = new System.Collections.ObjectModel.ReadOnlyCollection<IeScanSettings>(new List<IeScanSettings>());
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
            List<IeScanSettings> settingsList = new List<IeScanSettings>(10);
            for (int index = 0; (index < 10); index++) {
                if ((cursor.BitsLeft < 1)) {
                    break;
                }
                IeScanSettings settings = new IeScanSettings();
                settings.Decode(frame, cursor, context);
                settingsList.Add(settings);
            }
            this.MessageData = new System.Collections.ObjectModel.ReadOnlyCollection<IeScanSettings>(settingsList);
        }
        #endregion
    }
}
