namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [DisplayName("SNDCP Throughput")]
    [ParentMessageAttribute(1183, typeof(TvpMessage))]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.TvpSndcpBitrateRpt)]
    public class TvpSndcpBitrateRpt : TvpMessage
    {
        private IeSndcpBitrateUl m_OptionalsbUl;
        private IeSndcpBitrateDl m_OptionalsbDl;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpSndcpBitrateRpt));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpSndcpBitrateRpt(identity, data);
        }

        protected TvpSndcpBitrateRpt(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public IeSndcpBitrateUl OptionalsbUl
        {
            get
            {
                return m_OptionalsbUl;
            }
            internal set
            {
                m_OptionalsbUl = value;
            }
        }

        public IeSndcpBitrateDl OptionalsbDl
        {
            get
            {
                return m_OptionalsbDl;
            }
            internal set
            {
                m_OptionalsbDl = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool done = false;
            while (!done)
            {
                if (OptionalsbUl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                {
                    IeSndcpBitrateUl tmpDecoder = new IeSndcpBitrateUl();
                    tmpDecoder.Decode(frame, cursor, context);
                    OptionalsbUl = tmpDecoder;
                }
                else if (OptionalsbDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                {
                    IeSndcpBitrateDl tmpDecoder = new IeSndcpBitrateDl();
                    tmpDecoder.Decode(frame, cursor, context);
                    OptionalsbDl = tmpDecoder;
                }
                else
                {
                    done = true;
                }
            }
        }
    }
}
