using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Traffic Channel Complete Message")]
    [MessageAttribute(MessageIdentity.Cdma1xEVDO_RouteUpdateProtocolTrafficChannelComplete)]
    [MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Route Update")]
    [ParentMessageAttribute(new byte[] { 0x0E, 0x02 }, typeof(EvdoSignalingMessage))]
    [Serializable]
    public class EvdoRouteUpdateProtocolTrafficChannelComplete : EvdoSignalingMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager
            manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoRouteUpdateProtocolTrafficChannelComplete));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,
            NORRIRA.DataModel.Frame data)
        {
            return new EvdoRouteUpdateProtocolTrafficChannelComplete(identity, data);
        }

        protected EvdoRouteUpdateProtocolTrafficChannelComplete(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        
        byte messageSequence;
        
        public byte MessageSequence
        {
            get
            {
                return this.messageSequence;
            }
            internal set
            {
                this.messageSequence = value;
            }
        }
        
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoRouteUpdate;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.MessageSequence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

    }
}
