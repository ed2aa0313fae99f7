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
    [DisplayName("Hardware ID Request Message")]
    [MessageAttribute(MessageIdentity.Cdma1xEVDO_AddressManagementProtocolHardwareIdRequest)]
    [MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Address Management")]
    [ParentMessageAttribute(new byte[] { 0x11, 0x03 }, typeof(EvdoSignalingMessage))]
    [Serializable]
    public class EvdoAddressManagementProtocolHardwareIdRequest : EvdoSignalingMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager
            manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAddressManagementProtocolHardwareIdRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,
            NORRIRA.DataModel.Frame data)
        {
            return new EvdoAddressManagementProtocolHardwareIdRequest(identity, data);
        }

        protected EvdoAddressManagementProtocolHardwareIdRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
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
                return Layer3Protocol.EvdoAddressManagement;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
