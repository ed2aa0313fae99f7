using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10
    {
        private ReadOnlyCollection<IeHsDecodeStatusSampleElement> m_samples;

        private byte m_numSamples;

        private IeHsDecodeStatusContentsHeader m_header;

        private IeValueContainer m_elementSizeInBytes;

        public byte NumSamples
        {
            get
            {
                return this.m_numSamples;
            }
            internal set
            {
                this.m_numSamples = value;
            }
        }

        public IeHsDecodeStatusContentsHeader Header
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

        public IeValueContainer ElementSizeInBytes
        {
            get
            {
                return this.m_elementSizeInBytes;
            }
            internal set
            {
                this.m_elementSizeInBytes = value;
            }
        }

        public ReadOnlyCollection<IeHsDecodeStatusSampleElement> Samples
        {
            get
            {
                if ((this.m_samples == null))
                {
                    this.m_samples = new ReadOnlyCollection<IeHsDecodeStatusSampleElement>(new List<IeHsDecodeStatusSampleElement>());
                }
                return this.m_samples;
            }
            internal set
            {
                this.m_samples = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
        {
            NumSamples = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeHsDecodeStatusContentsHeader tempHeader = new IeHsDecodeStatusContentsHeader();
            tempHeader.Decode(frame, cursor, context, Version);
            this.Header = tempHeader;
            IeValueContainer tempElementSizeInBytes = new IeValueContainer();
            tempElementSizeInBytes.Decode(frame, cursor, context, ((NumSamples > 0)
                        ? ((int)(((cursor.BitsLeft / NumSamples) / 8)))
                        : 0));
            this.ElementSizeInBytes = tempElementSizeInBytes;
            int sampleNrMax = ((NumSamples > 256)
                        ? 256
                        : NumSamples);
            List<IeHsDecodeStatusSampleElement> tempSamples = new List<IeHsDecodeStatusSampleElement>(sampleNrMax);
            for (int i = 0; (i < sampleNrMax); i = (i + 1))
            {
                IeHsDecodeStatusSampleElement tmpVar0 = new IeHsDecodeStatusSampleElement();
                tmpVar0.Decode(frame, cursor, context, Header.MimoCQIReporting, Header.DualCarrierEnabled, Header.SixtyFourQamConfigured, Version, ElementSizeInBytes.Value);
                tempSamples.Add(tmpVar0);
            }
            this.Samples = new ReadOnlyCollection<IeHsDecodeStatusSampleElement>(tempSamples);
        }
    }
}
