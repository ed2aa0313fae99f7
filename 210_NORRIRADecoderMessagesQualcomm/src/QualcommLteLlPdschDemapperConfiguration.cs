namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(0xb126, typeof(QualcommLteLogrecordMessage))]
    [Message(MessageIdentity.QualcommLteLlPdschDemapperConfiguration)]
    [DisplayName("LL1 PDSCH Demapper Configuration")]
    public class QualcommLteLlPdschDemapperConfiguration : QualcommLteLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLlPdschDemapperConfiguration));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteLlPdschDemapperConfiguration(identity, data);
        }

        protected QualcommLteLlPdschDemapperConfiguration(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Common Properties

        public TagAggregated OptionalAggregated
        {
            get { return this.m_optionalAggregated; }
            internal set { this.m_optionalAggregated = value; }
        }

        public TagNonAggregated OptionalNonAggregated
        {
            get { return this.m_optionalNonAggregated; }
            internal set { this.m_optionalNonAggregated = value; }
        }

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xff))
            {
                TagAggregated aggregated = new TagAggregated();
                aggregated.Decode(frame, cursor, context);
                OptionalAggregated = aggregated;
            }
            else
            {
                TagNonAggregated nonAggregated = new TagNonAggregated();
                nonAggregated.Decode(frame, cursor, context);
                OptionalNonAggregated = nonAggregated;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagAggregated
        {
            public byte NumSamples
            {
                get { return this.m_numSamples; }
                internal set { this.m_numSamples = value; }
            }

            public ReadOnlyCollection<IeQualcommLteLlPdschDemapperConfigurationSample> Samples
            {
                get { return this.m_samples ?? (this.m_samples = new ReadOnlyCollection<IeQualcommLteLlPdschDemapperConfigurationSample>(new List<IeQualcommLteLlPdschDemapperConfigurationSample>())); }
                internal set { this.m_samples = value; }
            }

            ReadOnlyCollection<IeQualcommLteLlPdschDemapperConfigurationSample> m_samples;
            byte m_numSamples;

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.NumSamples = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                List<IeQualcommLteLlPdschDemapperConfigurationSample> items = new List<IeQualcommLteLlPdschDemapperConfigurationSample>(((int)this.NumSamples > 0x100) ? 0x100 : this.NumSamples);

                for (int i = 0; i < 0x100 && i < this.NumSamples; ++i)
                {
                    IeQualcommLteLlPdschDemapperConfigurationSample tmp = new IeQualcommLteLlPdschDemapperConfigurationSample();

                    tmp.Decode(frame, cursor, context);

                    items.Add(tmp);
                }

                this.Samples = new ReadOnlyCollection<IeQualcommLteLlPdschDemapperConfigurationSample>(items);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNonAggregated
        {
            public IeQualcommLteLlPdschDemapperConfigurationSample SingleSample
            {
                get { return this.m_singleSample; }
                internal set { this.m_singleSample = value; }
            }

            IeQualcommLteLlPdschDemapperConfigurationSample m_singleSample;

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeQualcommLteLlPdschDemapperConfigurationSample tmp = new IeQualcommLteLlPdschDemapperConfigurationSample();

                tmp.Decode(frame, cursor, context);

                this.SingleSample = tmp;
            }
        }

        TagAggregated m_optionalAggregated;
        TagNonAggregated m_optionalNonAggregated;
    }
}
