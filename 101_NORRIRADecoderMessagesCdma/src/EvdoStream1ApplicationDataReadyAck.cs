namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    //
    // Data Ready Ack Message 
    //
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Data Ready Ack Message")]
    [MessageAttribute(MessageIdentity.CdmaEvdoStream1ApplicationDataReadyAck)] // 0x6C7A
    [MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Stream1")]
    [ParentMessageAttribute(new byte[] { 0x15, 0x0C }, typeof(EvdoSignalingMessage))] // 21, 12
    public class EvdoStream1ApplicationDataReadyAck : EvdoSignalingMessage
    { 
        private byte transactionID;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream1ApplicationDataReadyAck));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EvdoStream1ApplicationDataReadyAck(identity, data);
        }

        protected EvdoStream1ApplicationDataReadyAck(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public byte TransactionID
        {
            get
            {
                return this.transactionID;
            }
            internal set
            {
                this.transactionID = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream1;
            }
        }
       
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = frame.Data.ToByteBigEndian(cursor);
        }
    }
}
