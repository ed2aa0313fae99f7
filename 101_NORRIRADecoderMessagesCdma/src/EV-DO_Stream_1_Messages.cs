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
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream1")]
    [DisplayName("Attribute Update Reject")]
    [ParentMessage(new byte[] { 0x15, 0x54 }, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.STREAM1ATTRIBUTEUPDATEREJECT)]
    public class EvdoStream1AttributeUpdateReject : EvdoSignalingMessage
    {
        #region Private Members

        private byte m_transactionID;

        #endregion

        #region Message Decoding Methods

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        [ExcludeFromCodeCoverage]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( EvdoStream1AttributeUpdateReject ) );
        }

        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods" )]
        [ExcludeFromCodeCoverage]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream1AttributeUpdateReject( identity, data );
        }

        #endregion

        protected EvdoStream1AttributeUpdateReject(MessageIdentity identity, Frame data)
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
            get { return Layer3Protocol.EvdoStream1; }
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
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream3")]
    [DisplayName("Attribute Update Reject")]
    [ParentMessage(new byte[] { 0x17, 0x54 }, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.STREAM3ATTRIBUTEUPDATEREJECT)]
    public class EvdoStream3AttributeUpdateReject : EvdoSignalingMessage
    {
        #region Private Members

        private byte m_transactionID;

        #endregion

        #region Message Decoding Methods

        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( EvdoStream3AttributeUpdateReject ) );
        }

        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods" )]
        [ExcludeFromCodeCoverage]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream3AttributeUpdateReject( identity, data );
        }

        #endregion

        protected EvdoStream3AttributeUpdateReject(MessageIdentity identity, Frame data)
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

}
