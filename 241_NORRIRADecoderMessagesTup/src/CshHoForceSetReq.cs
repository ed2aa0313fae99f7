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
    [ParentMessage(new byte[] { 0x60, 0x02 }, typeof(GenericIframe))]
    [Message( MessageIdentity.CSH_HO_FORCE_SET_REQ)]
    [DisplayName("CSH_HO_FORCE_SET_REQ")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class CshHoForceSetReq : GenericIframe {
        
        #region local rep of fields

        //Field name="ChannelData"
        private System.Collections.ObjectModel.ReadOnlyCollection<IeTupChannelNumber> m_channelData;

        #endregion
        #region Constructors
        
        /// <summary>
        /// Internal method used for finding the right message type, based on data.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshHoForceSetReq));
        }
        
        /// <summary>
        /// Internal method for creating the message
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new CshHoForceSetReq(identity, data);
        }
        
        /// <summary>
        /// protected constructor used for creating a messageinstance based on decoder information
        /// </summary>
        protected CshHoForceSetReq(MessageIdentity identity, Frame data) : base(identity, data) {
        }
        #endregion
        #region Properties
        
        // Property name="ChannelData"
        /// <summary>
        /// Get the field value of ChannelData in representation physical.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeTupChannelNumber> ChannelData {
            get {
                if ((this.m_channelData == null)) {
                    this.m_channelData = new System.Collections.ObjectModel.ReadOnlyCollection<IeTupChannelNumber>(new List<IeTupChannelNumber>());
                }
                return this.m_channelData;
            }
            internal set {
                this.m_channelData = value;
            }
        }
        #endregion
        #region Methods
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            List<IeTupChannelNumber> channels = new List<IeTupChannelNumber>(127);
            for (int index = 0; (index < 127); index++) {
                if ((cursor.BitsLeft < 16)) {
                    break;
                }
                IeTupChannelNumber channel = new IeTupChannelNumber();
                channel.Decode(frame, cursor, context);
                channels.Add(channel);
            }
            this.ChannelData = new System.Collections.ObjectModel.ReadOnlyCollection<IeTupChannelNumber>(channels);
        }
        #endregion
    }
}
