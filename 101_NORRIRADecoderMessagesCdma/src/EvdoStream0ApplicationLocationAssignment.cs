namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    //
    // Location Assignment Message 
    //
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Location Assignment Message")]
    [MessageAttribute(MessageIdentity.CdmaEvdoStream0ApplicationLocationAssignment)] // 0x6C64
    [MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
    [ParentMessageAttribute(new byte[] { 0x14, 0x05 }, typeof(EvdoSignalingMessage))] // 20, 5
    public class EvdoStream0ApplicationLocationAssignment : EvdoSignalingMessage
    {
        private IeStreamApplication_LocationAssignment streamApplicationLocationAssignment;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream0ApplicationLocationAssignment));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EvdoStream0ApplicationLocationAssignment(identity, data);
        }

        protected EvdoStream0ApplicationLocationAssignment(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
            
        }

        public IeStreamApplication_LocationAssignment StreamApplication_LocationAssignment
        {
            get
            {
                return this.streamApplicationLocationAssignment;
            }
            internal set
            {
                this.streamApplicationLocationAssignment = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream0;
            }
        }
       
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeStreamApplication_LocationAssignment messageIeStreamApplication_LocationAssignment = new IeStreamApplication_LocationAssignment();
            messageIeStreamApplication_LocationAssignment.Decode(frame, cursor, context);
            this.StreamApplication_LocationAssignment = messageIeStreamApplication_LocationAssignment;
        }
    }
}
