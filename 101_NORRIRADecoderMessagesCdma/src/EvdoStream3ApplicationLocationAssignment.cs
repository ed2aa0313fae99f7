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
    [ParentMessage(new byte[] { 23, 5 }, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.DecodedEvdoStream3ApplicationLocationAssignment)]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Stream3")]
    [DisplayName("Location Assignment Message")]
    public class EvdoStream3ApplicationLocationAssignment : EvdoSignalingMessage
    {
        private IeStreamApplication_LocationAssignment mStreamApplication_LocationAssignment;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream3ApplicationLocationAssignment));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream3ApplicationLocationAssignment(identity, data);
        }
        
        protected EvdoStream3ApplicationLocationAssignment(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeStreamApplication_LocationAssignment StreamApplication_LocationAssignment
        {
            get
            {
                return this.mStreamApplication_LocationAssignment;
            }
            internal set
            {
                this.mStreamApplication_LocationAssignment = value;
            }
        }
        
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream3;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeStreamApplication_LocationAssignment objIeStreamApplication_LocationAssignment = new IeStreamApplication_LocationAssignment();
            objIeStreamApplication_LocationAssignment.Decode(frame, cursor, context);
            this.StreamApplication_LocationAssignment = objIeStreamApplication_LocationAssignment;
        }
    }
}
