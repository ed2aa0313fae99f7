namespace NORRIRA.Decoder.Messages.Nokia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(0, typeof(NokiaDebugMessage)), Serializable, DisplayName("Corrupt DL Message"), Message(MessageIdentity.NokiaCorruptDownlinkMessage)]
    public class NokiaCorruptDownlinkMessage : NokiaDebugMessage
    {
        private IeNokiaLayer1TraceDownlinkHeader m_header;

        protected NokiaCorruptDownlinkMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaCorruptDownlinkMessage(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeNokiaLayer1TraceDownlinkHeader header = new IeNokiaLayer1TraceDownlinkHeader();
            header.Decode(frame, cursor, context);
            this.Header = header;
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCorruptDownlinkMessage));
        }

        public IeNokiaLayer1TraceDownlinkHeader Header
        {
            get
            {
                return this.m_header;
            }
            internal set
            {
                this.m_header = value;
            }
        }
    }
}
