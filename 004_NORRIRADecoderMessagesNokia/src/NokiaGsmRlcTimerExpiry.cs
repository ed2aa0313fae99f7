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
    [ParentMessage(new byte[] {
2, 7, 0
}, typeof(NokiaV3Message)), Message(MessageIdentity.NokiaGsmRlcTimerExpiry), Serializable, DisplayName("GSM RLC Timer Expiry")]
    public class NokiaGsmRlcTimerExpiry : NokiaV3Message
    {
        private ushort m_timer;

        protected NokiaGsmRlcTimerExpiry(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaGsmRlcTimerExpiry(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Timer = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmRlcTimerExpiry));
        }

        public ushort Timer
        {
            get
            {
                return this.m_timer;
            }
            internal set
            {
                this.m_timer = value;
            }
        }
    }
}
