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
    [Message(MessageIdentity.NokiaWcdmaDpcchBer), Serializable, ParentMessage(new byte[] {
3, 3, 0
}, typeof(NokiaV3Message)), DisplayName("WCDMA DPCCH BER")]
    public class NokiaWcdmaDpcchBer : NokiaV3Message
    {
        private ushort m_cfn;
        private Ieq8EncodingU16bit m_dpcchBer;

        internal NokiaWcdmaDpcchBer(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaDpcchBer(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.cfn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Ieq8EncodingU16bit ieu = new Ieq8EncodingU16bit();
            ieu.Decode(frame, cursor, context);
            this.dpcchBer = ieu;
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaDpcchBer));
        }

        public ushort cfn
        {
            get
            {
                return this.m_cfn;
            }
            internal set
            {
                this.m_cfn = value;
            }
        }

        public Ieq8EncodingU16bit dpcchBer
        {
            get
            {
                return this.m_dpcchBer;
            }
            internal set
            {
                this.m_dpcchBer = value;
            }
        }
    }
}
