using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Lock Configuration Ack Message")]
    [MessageAttribute(MessageIdentity.Cdma1xEVDO_SessionConfigurationLockConfigurationAck)]
    [MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Session Configuration")]
    [ParentMessageAttribute(new byte[] { 0x12, 0x04 }, typeof(EvdoSignalingMessage))]
    [Serializable]
    public class EvdoSessionConfigurationProtocolLockConfigurationAck : EvdoSignalingMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager
            manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionConfigurationProtocolLockConfigurationAck));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,
            NORRIRA.DataModel.Frame data)
        {
            return new EvdoSessionConfigurationProtocolLockConfigurationAck(identity, data);
        }

        protected EvdoSessionConfigurationProtocolLockConfigurationAck(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        
        byte transactionId;
        
        public byte TransactionID
        {
            get
            {
                return this.transactionId;
            }
            internal set
            {
                this.transactionId = value;
            }
        }
        
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoSessionConfiguration;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
