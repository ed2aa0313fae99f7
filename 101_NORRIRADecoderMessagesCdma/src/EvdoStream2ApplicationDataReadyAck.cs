#pragma warning disable 1591
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Data Ready Ack Message information element
    ///
    /// Encode Temp Properties:Direction:Forward,MessageType:Protocol, ProtocolType:EvdoStream2, SubType:NA, WMMStyle:Auto, FrameOffset: 0, PayloadStart:0,
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] { 0x16, 0x0C }, typeof (EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream2")]
    [DisplayName("Data Ready Ack Message")]
    [Message((MessageIdentity) 27785)]
    public class EvdoStream2ApplicationDataReadyAck : EvdoSignalingMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (EvdoStream2ApplicationDataReadyAck));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream2ApplicationDataReadyAck(identity, data);
        }

        protected EvdoStream2ApplicationDataReadyAck(MessageIdentity identity, Frame data) : base(identity, data) {}

        private byte mTransactionID;

        /// <summary>
        /// Transaction ID
        /// </summary>
        public byte TransactionID
        {
            get { return mTransactionID; }
            internal set { mTransactionID = value; }
        }

        /// <summary>
        /// Returns layer 3 protocol
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream2; }
        }

        /// <summary>
        /// Decodes message.
        /// </summary>
        /// <param name="frame">Frame data</param>
        /// <param name="cursor">Cursor data</param>
        /// <param name="context">DecodingContext context data</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
