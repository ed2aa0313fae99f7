using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasResultServFreq_r10
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagmeasResultSCell_r10
        {
            private IeRSRP_Range m_rsrpResultSCell_r10;
            private IeRSRQ_Range m_rsrqResultSCell_r10;

            public IeRSRP_Range rsrpResultSCell_r10
            {
                get
                {
                    return m_rsrpResultSCell_r10;
                }
                internal set
                {
                    m_rsrpResultSCell_r10 = value;
                }
            }

            public IeRSRQ_Range rsrqResultSCell_r10
            {
                get
                {
                    return m_rsrqResultSCell_r10;
                }
                internal set
                {
                    m_rsrqResultSCell_r10 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeRSRP_Range ieRSRP_Range = new IeRSRP_Range();
                ieRSRP_Range.Decode(frame, cursor, context);
                rsrpResultSCell_r10 = ieRSRP_Range;
                IeRSRQ_Range ieRSRQ_Range = new IeRSRQ_Range();
                ieRSRQ_Range.Decode(frame, cursor, context);
                rsrqResultSCell_r10 = ieRSRQ_Range;
            }

            public TagmeasResultSCell_r10()
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagmeasResultBestNeighCell_r10
        {
            private IePhysCellId m_physCellId_r10;
            private IeRSRP_Range m_rsrpResultNCell_r10;
            private IeRSRQ_Range m_rsrqResultNCell_r10;

            public IePhysCellId physCellId_r10
            {
                get
                {
                    return m_physCellId_r10;
                }
                internal set
                {
                    m_physCellId_r10 = value;
                }
            }

            public IeRSRP_Range rsrpResultNCell_r10
            {
                get
                {
                    return m_rsrpResultNCell_r10;
                }
                internal set
                {
                    m_rsrpResultNCell_r10 = value;
                }
            }

            public IeRSRQ_Range rsrqResultNCell_r10
            {
                get
                {
                    return m_rsrqResultNCell_r10;
                }
                internal set
                {
                    m_rsrqResultNCell_r10 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IePhysCellId iePhysCellId = new IePhysCellId();
                iePhysCellId.Decode(frame, cursor, context);
                physCellId_r10 = iePhysCellId;
                IeRSRP_Range ieRSRP_Range = new IeRSRP_Range();
                ieRSRP_Range.Decode(frame, cursor, context);
                rsrpResultNCell_r10 = ieRSRP_Range;
                IeRSRQ_Range ieRSRQ_Range = new IeRSRQ_Range();
                ieRSRQ_Range.Decode(frame, cursor, context);
                rsrqResultNCell_r10 = ieRSRQ_Range;
            }

            public TagmeasResultBestNeighCell_r10()
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return m_BitmapLength;
                }
                internal set
                {
                    m_BitmapLength = value;
                }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return m_BitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    m_BitmapOfOptionalFlagsExtension = value;
                }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return m_UnknownExtensionAddition;
                }
                internal set
                {
                    m_UnknownExtensionAddition = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber ieAsn1NormallySmallNonNegativeWholeNumber = new IeAsn1NormallySmallNonNegativeWholeNumber();
                ieAsn1NormallySmallNonNegativeWholeNumber.Decode(frame, cursor, context);
                BitmapLength = ieAsn1NormallySmallNonNegativeWholeNumber;
                IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                ieAsn1OptionalBitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = ieAsn1OptionalBitmap;
                IeAsn1PerUnknownExtensionAddition ieAsn1PerUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                ieAsn1PerUnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = ieAsn1PerUnknownExtensionAddition;
            }

            public TagExtension()
            {
            }
        }

        private byte m_ellipsis;
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private IeServCellIndex_r10 m_servFreqId_r10;
        private TagmeasResultSCell_r10 m_OptionalmeasResultSCell_r10;
        private TagmeasResultBestNeighCell_r10 m_OptionalmeasResultBestNeighCell_r10;
        private TagExtension m_OptionalExtension;

        public byte ellipsis
        {
            get
            {
                return m_ellipsis;
            }
            internal set
            {
                m_ellipsis = value;
            }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return m_BitmapOfOptionalFlags;
            }
            internal set
            {
                m_BitmapOfOptionalFlags = value;
            }
        }

        public IeServCellIndex_r10 servFreqId_r10
        {
            get
            {
                return m_servFreqId_r10;
            }
            internal set
            {
                m_servFreqId_r10 = value;
            }
        }

        public TagmeasResultSCell_r10 OptionalmeasResultSCell_r10
        {
            get
            {
                return m_OptionalmeasResultSCell_r10;
            }
            internal set
            {
                m_OptionalmeasResultSCell_r10 = value;
            }
        }

        public TagmeasResultBestNeighCell_r10 OptionalmeasResultBestNeighCell_r10
        {
            get
            {
                return m_OptionalmeasResultBestNeighCell_r10;
            }
            internal set
            {
                m_OptionalmeasResultBestNeighCell_r10 = value;
            }
        }

        public TagExtension OptionalExtension
        {
            get
            {
                return m_OptionalExtension;
            }
            internal set
            {
                m_OptionalExtension = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            IeServCellIndex_r10 ieServCellIndex_r10 = new IeServCellIndex_r10();
            ieServCellIndex_r10.Decode(frame, cursor, context);
            servFreqId_r10 = ieServCellIndex_r10;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagmeasResultSCell_r10 tagmeasResultSCell_r = new TagmeasResultSCell_r10();
                tagmeasResultSCell_r.Decode(frame, cursor, context);
                OptionalmeasResultSCell_r10 = tagmeasResultSCell_r;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TagmeasResultBestNeighCell_r10 tagmeasResultBestNeighCell_r = new TagmeasResultBestNeighCell_r10();
                tagmeasResultBestNeighCell_r.Decode(frame, cursor, context);
                OptionalmeasResultBestNeighCell_r10 = tagmeasResultBestNeighCell_r;
            }
            if (ellipsis == 1)
            {
                TagExtension tagExtension = new TagExtension();
                tagExtension.Decode(frame, cursor, context);
                OptionalExtension = tagExtension;
            }
        }

        public IeMeasResultServFreq_r10()
        {
        }
    }
}
