namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] { 14, 1 }, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.DecodedEvdoRouteUpdateProtocolTrafficChannelAssignment)]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Route Update")]
    [DisplayName("Traffic Channel Assignment Message")]
    public class EvdoRouteUpdateProtocolTrafficChannelAssignment : EvdoSignalingMessage
    {
        private IeEV_DO_TrafficChannelAssignment mTrafficChannelAssignment;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoRouteUpdateProtocolTrafficChannelAssignment));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoRouteUpdateProtocolTrafficChannelAssignment(identity, data);
        }
        
        protected EvdoRouteUpdateProtocolTrafficChannelAssignment(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeEV_DO_TrafficChannelAssignment TrafficChannelAssignment
        {
            get
            {
                return this.mTrafficChannelAssignment;
            }
            internal set
            {
                this.mTrafficChannelAssignment = value;
            }
        }
        
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoRouteUpdate;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeEV_DO_TrafficChannelAssignment objIeEV_DO_TrafficChannelAssignment = new IeEV_DO_TrafficChannelAssignment();
            objIeEV_DO_TrafficChannelAssignment.Decode(frame, cursor, context);
            this.TrafficChannelAssignment = objIeEV_DO_TrafficChannelAssignment;
        }
    }
}
