using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [ParentMessage(new byte[] { 22, 4 }, typeof(EvdoSignalingMessage))]
    [Message((MessageIdentity)27777)]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream2")]
    [DisplayName("Location Notification Message")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStream2ApplicationLocationNotification : EvdoSignalingMessage
    {
        private NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_LocationNotification streamApplication_LocationNotification;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream2ApplicationLocationNotification));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EvdoStream2ApplicationLocationNotification(identity, data);
        }

        protected EvdoStream2ApplicationLocationNotification(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        public NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_LocationNotification StreamApplication_LocationNotification
        {
            get { return this.streamApplication_LocationNotification; }
            internal set { this.streamApplication_LocationNotification = value; }
        }
        
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream2; }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            IeStreamApplication_LocationNotification locationNotification = new IeStreamApplication_LocationNotification();
            locationNotification.Decode(frame, cursor, context);
            this.StreamApplication_LocationNotification = locationNotification;
        }
    }
}
