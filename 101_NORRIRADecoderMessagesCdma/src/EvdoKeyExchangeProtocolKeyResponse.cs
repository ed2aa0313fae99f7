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
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Key Exchange")]
    [DisplayName("Key Response Message")]
    [ParentMessage(new byte[] { 0x05, 0x01 }, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.KEYRESPONSE)]
    public class EvdoKeyExchangeProtocolKeyResponse : EvdoSignalingMessage
    {
        #region Private Members

        private IeKeyRequestResponse m_keyResponse;

        #endregion

        #region Message Decoding Methods

        [ExcludeFromCodeCoverage]
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods" )]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( EvdoKeyExchangeProtocolKeyResponse ) );
        }

        [ExcludeFromCodeCoverage]
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods" )]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoKeyExchangeProtocolKeyResponse( identity, data );
        }

        #endregion

        protected EvdoKeyExchangeProtocolKeyResponse(MessageIdentity identity, Frame data)
            : base( identity, data )
        {
            return;
        }

        #region Public Properties

        public IeKeyRequestResponse KeyResponse
        {
            get { return m_keyResponse; }
            internal set { m_keyResponse = value; }
        }

        [ExcludeFromCodeCoverage]
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoKeyExchange; }
        }

        #endregion

        #region DecodeMessageImplementation

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeKeyRequestResponse keyResponse = new IeKeyRequestResponse();
            keyResponse.Decode(frame, cursor, context);
            KeyResponse = keyResponse;
        }

        #endregion
    }

}
