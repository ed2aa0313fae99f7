using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [ParentMessage(new byte[] { 22, 80 }, typeof(EvdoSignalingMessage))]
    [Message((MessageIdentity)27786)]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream2")]
    [DisplayName("Configuration Request Message")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStream2ApplicationConfigurationRequest : EvdoSignalingMessage
    {
        private NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_ConfigurationRequest streamApplication_ConfigurationRequest;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream2ApplicationConfigurationRequest));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EvdoStream2ApplicationConfigurationRequest(identity, data);
        }

        protected EvdoStream2ApplicationConfigurationRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        public NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_ConfigurationRequest StreamApplication_ConfigurationRequest
        {
            get { return this.streamApplication_ConfigurationRequest; }
            internal set { this.streamApplication_ConfigurationRequest = value; }
        }
        
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream2; }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            IeStreamApplication_ConfigurationRequest configurationRequest = new IeStreamApplication_ConfigurationRequest();
            configurationRequest.Decode(frame, cursor, context);
            this.StreamApplication_ConfigurationRequest = configurationRequest;
        }
    }
}
