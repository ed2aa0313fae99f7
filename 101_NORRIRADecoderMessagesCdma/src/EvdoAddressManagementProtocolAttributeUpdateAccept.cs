namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Configuration;
    using System.ComponentModel;
using System.CodeDom.Compiler;

    
    [Serializable()]    
    [Message(((NORRIRA.IdentityRepository.MessageIdentity)(27725)))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Address Management")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Attribute Update Accept Message")]
    [ParentMessageAttribute(new byte[] {
            ((byte)(17)),
            ((byte)(83))}, typeof(EvdoSignalingMessage))]
    public class EvdoAddressManagementProtocolAttributeUpdateAccept : EvdoSignalingMessage
    {
        
        private byte m_transactionID;

        /// <summary>
        /// Identify this message (called from the hierarchy manager)
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAddressManagementProtocolAttributeUpdateAccept));
        }
        
        /// <summary>
        /// Create this message with the extracted message identity and data frame
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EvdoAddressManagementProtocolAttributeUpdateAccept(identity, data);
        }
        
        protected EvdoAddressManagementProtocolAttributeUpdateAccept(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        public byte TransactionID
        {
            get
            {
                return this.m_transactionID;
            }
            internal set
            {
                this.m_transactionID = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoAddressManagement;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
