using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{

    [Serializable()]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream1")]
    [DisplayName("Nak Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {
            21,
            2}, typeof(EvdoSignalingMessage))]
    [MessageAttribute((MessageIdentity)27760)]
    public class EvdoStream1ApplicationNack : EvdoSignalingMessage
    {

        private IeStreamApplication_Nak m_streamApplication_Nak;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream1ApplicationNack));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream1ApplicationNack(identity, data);
        }

        protected EvdoStream1ApplicationNack(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        public IeStreamApplication_Nak StreamApplication_Nak
        {
            get
            {
                return this.m_streamApplication_Nak;
            }
            internal set
            {
                this.m_streamApplication_Nak = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream1;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeStreamApplication_Nak Stream_Nak = new IeStreamApplication_Nak();
            Stream_Nak.Decode(frame, cursor, context);
            this.StreamApplication_Nak = Stream_Nak;
        }
    }
}
