using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(65410), ParentMessage(813830146, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages"), DisplayName("PUSCH Information")]
    public class HiSiliconLtePuschGrantInformation : HiSiliconReportedDataMessage
    {
        private TagAggregated m_optionalAggregated;
        private TagNonAggregated m_optionalNonAggregated;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLtePuschGrantInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLtePuschGrantInformation(identity, data);
        }

        protected HiSiliconLtePuschGrantInformation(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        public TagAggregated OptionalAggregated
        {
            get
            {
                return m_optionalAggregated;
            }

            internal set
            {
                m_optionalAggregated = value;
            }
        }

        public TagNonAggregated OptionalNonAggregated
        {
            get
            {
                return m_optionalNonAggregated;
            }

            internal set
            {
                m_optionalNonAggregated = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if (1 == NorriraHeaderVersion)
            {
                TagAggregated optionalTmp;
                optionalTmp = new TagAggregated();
                optionalTmp.Decode(frame, cursor, context);
                OptionalAggregated = optionalTmp;
            }
            else
            {
                TagNonAggregated optionalTmp;
                optionalTmp = new TagNonAggregated();
                optionalTmp.Decode(frame, cursor, context);
                OptionalNonAggregated = optionalTmp;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagAggregated
        {
            private ReadOnlyCollection<IePuschInformation> m_samples;
            private byte m_numberOfSamples;

            public byte NumberOfSamples
            {
                get
                {
                    return m_numberOfSamples;
                }

                internal set
                {
                    m_numberOfSamples = value;
                }
            }

            public ReadOnlyCollection<IePuschInformation> Samples
            {
                get
                {
                    if (m_samples == null)
                    {
                        m_samples = new ReadOnlyCollection<IePuschInformation>(new List<IePuschInformation>());
                    }

                    return m_samples;
                }

                internal set
                {
                    m_samples = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NumberOfSamples = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                {
                    List<IePuschInformation> optionalTmp;
                    {
                        int capacity;
                        if (256 < NumberOfSamples)
                        {
                            capacity = 256;
                        }
                        else
                        {
                            capacity = NumberOfSamples;
                        }

                        optionalTmp = new List<IePuschInformation>(capacity);
                        {
                            int index;
                            index = 0;
                            while ((index < NumberOfSamples && index < 256))
                            {
                                IePuschInformation sample;
                                {
                                    sample = new IePuschInformation();
                                    sample.Decode(frame, cursor, context);
                                    optionalTmp.Add(sample);
                                }

                                index = (index + 1);
                            }
                        }
                    }

                    Samples = new ReadOnlyCollection<IePuschInformation>(optionalTmp);
                }
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagNonAggregated
        {
            private IePuschInformation m_puschInformation;

            public IePuschInformation PuschInformation
            {
                get
                {
                    return m_puschInformation;
                }

                internal set
                {
                    m_puschInformation = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    IePuschInformation optionalTmp;
                    optionalTmp = new IePuschInformation();
                    optionalTmp.Decode(frame, cursor, context);
                    PuschInformation = optionalTmp;
                }
            }
        }
    }
}
