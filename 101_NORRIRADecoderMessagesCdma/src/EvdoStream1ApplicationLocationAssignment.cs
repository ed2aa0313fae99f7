using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [ParentMessage(new byte[] { 21, 5 }, typeof(EvdoSignalingMessage))]
    [Message((MessageIdentity)27763)]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream1")]
    [DisplayName("Location Assignment Message")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStream1ApplicationLocationAssignment : EvdoSignalingMessage
    {
        private NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_LocationAssignment streamApplication_LocationAssignment;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream1ApplicationLocationAssignment));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EvdoStream1ApplicationLocationAssignment(identity, data);
        }

        protected EvdoStream1ApplicationLocationAssignment(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        public NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_LocationAssignment StreamApplication_LocationAssignment
        {
            get { return this.streamApplication_LocationAssignment; }
            internal set { this.streamApplication_LocationAssignment = value; }
        }
        
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream1; }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            IeStreamApplication_LocationAssignment locationAssignment = new IeStreamApplication_LocationAssignment();
            locationAssignment.Decode(frame, cursor, context);
            this.StreamApplication_LocationAssignment = locationAssignment;
        }
    }
}
