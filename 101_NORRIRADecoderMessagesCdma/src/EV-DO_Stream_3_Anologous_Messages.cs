using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using GeneratedCodeAttribute = System.CodeDom.Compiler.GeneratedCodeAttribute;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream3")]
    [DisplayName("Data Ready Ack Message")]
    [ParentMessage(new byte[] { 0x17, 0x0C }, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.STREAM3APPLICATIONDATAREADYACK)]
    public class EvdoStream3ApplicationDataReadyAck : EvdoSignalingMessage
    {
        #region Private Members

        private byte m_transactionID;

        #endregion

        #region Message Decoding Methods

        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods" )]
        [ExcludeFromCodeCoverage]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( EvdoStream3ApplicationDataReadyAck ) );
        }

        [ExcludeFromCodeCoverage]
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods" )]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream3ApplicationDataReadyAck( identity, data );
        }

        #endregion

        protected EvdoStream3ApplicationDataReadyAck(MessageIdentity identity, Frame data)
            : base( identity, data )
        {
            return;
        }

        public byte TransactionID
        {
            get { return m_transactionID; }
            internal set { m_transactionID = value; }
        }

        [ExcludeFromCodeCoverage]
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream3; }
        }

        #region DecodeMessageImplementation

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage( frame, cursor, context );
            TransactionID = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
        }

        #endregion
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
    [DisplayName("Data Ready Ack Message")]
    [ParentMessage(new byte[] { 0x14, 0x0C }, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.STREAM0APPLICATIONDATAREADYACK)]
    public class EvdoStream0ApplicationDataReadyAck : EvdoSignalingMessage
    {
        #region Private Members

        private byte m_transactionID;

        #endregion

        #region Message Decoding Methods

        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( EvdoStream0ApplicationDataReadyAck ) );
        }

        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream0ApplicationDataReadyAck( identity, data );
        }

        #endregion

        protected EvdoStream0ApplicationDataReadyAck(MessageIdentity identity, Frame data)
            : base( identity, data )
        {
            return;
        }

        public byte TransactionID
        {
            get { return m_transactionID; }
            internal set { m_transactionID = value; }
        }

        [ExcludeFromCodeCoverage]
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream0; }
        }

        #region DecodeMessageImplementation

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage( frame, cursor, context );
            TransactionID = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
        }
        #endregion
    }
}
