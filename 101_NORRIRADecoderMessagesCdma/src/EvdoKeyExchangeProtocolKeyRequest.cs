using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [ParentMessage(new byte[] { 5, 0 }, typeof(EvdoSignalingMessage))]
    [Message((MessageIdentity)27665)]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Key Exchange")]
    [DisplayName("Key Request Message")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class EvdoKeyExchangeProtocolKeyRequest : EvdoSignalingMessage
    {
        private NORRIRA.Decoder.Messages.Cdma.IeKeyRequestResponse keyRequest;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoKeyExchangeProtocolKeyRequest));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EvdoKeyExchangeProtocolKeyRequest(identity, data);
        }

        protected EvdoKeyExchangeProtocolKeyRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        public NORRIRA.Decoder.Messages.Cdma.IeKeyRequestResponse KeyRequest
        {
            get { return this.keyRequest; }
            internal set { this.keyRequest = value; }
        }
        
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoKeyExchange; }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            IeKeyRequestResponse request = new IeKeyRequestResponse();
            request.Decode(frame, cursor, context);
            this.KeyRequest = request;
        }
    }
}
