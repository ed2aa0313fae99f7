using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [ParentMessage(new byte[] { 22, 81 }, typeof(EvdoSignalingMessage))]
    [Message((MessageIdentity)27787)]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream2")]
    [DisplayName("Configuration Response Message")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStream2ApplicationConfigurationResponse : EvdoSignalingMessage
    {
        private NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_ConfigurationResponse streamApplication_ConfigurationResponse;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream2ApplicationConfigurationResponse));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EvdoStream2ApplicationConfigurationResponse(identity, data);
        }

        protected EvdoStream2ApplicationConfigurationResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        public NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_ConfigurationResponse StreamApplication_ConfigurationResponse
        {
            get { return this.streamApplication_ConfigurationResponse; }
            internal set { this.streamApplication_ConfigurationResponse = value; }
        }
        
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream2; }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            IeStreamApplication_ConfigurationResponse configurationResponse = new IeStreamApplication_ConfigurationResponse();
            configurationResponse.Decode(frame, cursor, context);
            this.StreamApplication_ConfigurationResponse = configurationResponse;
        }
    }
}
