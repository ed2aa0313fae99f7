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
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [DisplayName("MPH State Report")]
    [ParentMessageAttribute(163, typeof(TvpMessage))]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.TvpMphStateReport)]
    public class TvpMphStateReport : TvpMessage
    {
        private ReadOnlyCollection<ContentsElement> m_contents;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMphStateReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpMphStateReport(identity, data);
        }

        protected TvpMphStateReport(MessageIdentity identity, Frame data)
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
            private byte m_IEIMPHState;
            private byte m_IELength;
            private TagMPHSTATE m_OptionalMPHSTATE;
            private IeMPHCause m_OptionalmphCause;
            public byte IEIMPHState
            {
                get
                {
                    return m_IEIMPHState;
                }
                internal set
                {
                    m_IEIMPHState = value;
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

            public TagMPHSTATE OptionalMPHSTATE
            {
                get
                {
                    return m_OptionalMPHSTATE;
                }
                internal set
                {
                    m_OptionalMPHSTATE = value;
                }
            }

            public IeMPHCause OptionalmphCause
            {
                get
                {
                    return m_OptionalmphCause;
                }
                internal set
                {
                    m_OptionalmphCause = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IEIMPHState = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (IEIMPHState < 1 || IEIMPHState > 2)
                    context.AddRangeFaultWarning("SE_MANUELL_MPH_STATE_RAPPORTERING_RANGE_INFORMATION_ELEMENT_IDENTIFIER", IEIMPHState, "OCTET", cursor.BitPosition - 8, cursor.BitPosition - 1 );
                IELength = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (IELength < 1 || IELength > 2)
                    context.AddRangeFaultWarning("SE_MANUELL_MPH_STATE_RAPPORTERING_LENGTH", IELength, "OCTET", cursor.BitPosition - 8, cursor.BitPosition - 1);
                byte elementIdentifier = IEIMPHState;


                switch (elementIdentifier)
                {
                    case 1:
                        {
                            TagMPHSTATE tmpDecoder = new TagMPHSTATE();
                            tmpDecoder.Decode(frame, cursor, context);
                            OptionalMPHSTATE = tmpDecoder;
                            break;
                        }

                    case 2:
                        {
                            IeMPHCause tmpDecoder = new IeMPHCause();
                            tmpDecoder.Decode(frame, cursor, context);
                            OptionalmphCause = tmpDecoder;
                            break;
                        }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagMPHSTATE
            {
                private IeMPHState m_mphState;
                private IeMPHSubState m_OptionalmphSubstate;
                public IeMPHState mphState
                {
                    get
                    {
                        return m_mphState;
                    }
                    internal set
                    {
                        m_mphState = value;
                    }
                }

                public IeMPHSubState OptionalmphSubstate
                {
                    get
                    {
                        return m_OptionalmphSubstate;
                    }
                    internal set
                    {
                        m_OptionalmphSubstate = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    {
                        IeMPHState tmpDecoder = new IeMPHState();
                        tmpDecoder.Decode(frame, cursor, context);
                        mphState = tmpDecoder;
                    }
                    if (cursor.BitsLeft > 7)
                    {
                        IeMPHSubState tmpDecoder = new IeMPHSubState();
                        tmpDecoder.Decode(frame, cursor, context);
                        OptionalmphSubstate = tmpDecoder;
                    }
                }
            }
        }
    }
}
