using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [ParentMessage(new byte[] { 18, 1 }, typeof(EvdoSignalingMessage))]
    [Message((MessageIdentity)27728)]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Session Configuration")]
    [DisplayName("Configuration Start Message")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class EvdoSessionConfigurationProtocolConfigurationStart : EvdoSignalingMessage
    {
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionConfigurationProtocolConfigurationStart));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EvdoSessionConfigurationProtocolConfigurationStart(identity, data);
        }

        protected EvdoSessionConfigurationProtocolConfigurationStart(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoSessionConfiguration; }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
        }

    }
}
