namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [DisplayName("RR State Report")]
    [ParentMessageAttribute(150, typeof(TvpMessage))]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.TvpRRStateReport)]
    public class TvpRRStateReport : TvpMessage
    {
        private ReadOnlyCollection<ContentsElement> m_contents;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRRStateReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpRRStateReport(identity, data);
        }

        protected TvpRRStateReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public ReadOnlyCollection<ContentsElement> Contents
        {
            get
            {
                if (m_contents == null)
                {
                    m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
                }
                return m_contents;
            }
            internal set
            {
                m_contents = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            List<ContentsElement> res = new List<ContentsElement>(2);
            for (int i = 0; i < 2; ++i)
            {
                if (cursor.BitsLeft <= 15)
                    break;
                ContentsElement tmp = new ContentsElement();
                tmp.Decode(frame, cursor, context);
                res.Add(tmp);
            }
            Contents = new ReadOnlyCollection<ContentsElement>(res);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ContentsElement
        {
            private byte m_IEIRRState;
            private byte m_IELength;
            private IeTvpRRState m_OptionalrrState;
            private IeRrCause m_OptionalrrCause;
            public byte IEIRRState
            {
                get
                {
                    return m_IEIRRState;
                }
                internal set
                {
                    m_IEIRRState = value;
                }
            }

            public byte IELength
            {
                get
                {
                    return m_IELength;
                }
                internal set
                {
                    m_IELength = value;
                }
            }

            public IeTvpRRState OptionalrrState
            {
                get
                {
                    return m_OptionalrrState;
                }
                internal set
                {
                    m_OptionalrrState = value;
                }
            }

            public IeRrCause OptionalrrCause
            {
                get
                {
                    return m_OptionalrrCause;
                }
                internal set
                {
                    m_OptionalrrCause = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IEIRRState = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (IEIRRState < 1 || IEIRRState > 2)
                    context.AddRangeFaultWarning("SE_MANUELL_RR_STATE_RAPPORTERING_RANGE_INFORMATION_ELEMENT_IDENTIFIER", IEIRRState, "OCTET", cursor.BitPosition - 8, cursor.BitPosition - 1 );
                IELength = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (IELength < 1 || IELength > 1)
                {
                    context.AddRangeFaultWarning("SE_MANUELL_RR_STATE_RAPPORTERING_LENGTH", IELength, "OCTET", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                switch (IEIRRState)
                {
                    case 1:
                        {
                            IeTvpRRState tmpDecoder = new IeTvpRRState();
                            tmpDecoder.Decode(frame, cursor, context);
                            OptionalrrState = tmpDecoder;
                            break;
                        }

                    case 2:
                        {
                            IeRrCause tmpDecoder = new IeRrCause();
                            tmpDecoder.Decode(frame, cursor, context);
                            OptionalrrCause = tmpDecoder;
                            break;
                        }
                }
            }
        }
    }
}
