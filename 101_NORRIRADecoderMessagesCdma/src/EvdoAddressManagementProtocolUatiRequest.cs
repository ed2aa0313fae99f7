using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// UATI Request message
    /// </summary>
    [Serializable()]
    [ParentMessage(new byte[] {0x11, 0x00}, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.EvdoAddressManagementProtocolUatiRequest)]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Address Management")]
    [DisplayName("UATI Request Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoAddressManagementProtocolUatiRequest : EvdoSignalingMessage 
    {
        #region Private Data Members
        private byte m_transactionID;
        #endregion

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
            Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (EvdoAddressManagementProtocolUatiRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoAddressManagementProtocolUatiRequest(identity, data);
        }


        protected EvdoAddressManagementProtocolUatiRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Public Properties

        public byte TransactionID
        {
            get { return m_transactionID; }
            internal set { m_transactionID = value; }
        }

        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoAddressManagement; }
        }

        #endregion

        #region Protected Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
                      TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion
    }
}
