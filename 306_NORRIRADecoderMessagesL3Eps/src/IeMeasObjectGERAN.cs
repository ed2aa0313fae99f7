using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// ASN.1 ( From: 3GPP TS 36.331 v9.18.0 ) Type: MeasObjectGERAN
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasObjectGERAN
    {
        public byte ellipsis { get; internal set; }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeCarrierFreqsGERAN carrierFreqs { get; internal set; }

        public IeQ_OffsetRangeInterRAT OptionaloffsetFreq { get; internal set; }

        public Tagncc_Permitted Optionalncc_Permitted { get; internal set; }

        public IePhysCellIdGERAN OptionalcellForWhichToReportPRIBENIA { get; internal set; }

        public TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            var optionalFlags = new IeAsn1OptionalBitmap();
            optionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = optionalFlags;

            var carrierFreqsValue = new IeCarrierFreqsGERAN();
            carrierFreqsValue.Decode(frame, cursor, context);
            carrierFreqs = carrierFreqsValue;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var offsetFreq = new IeQ_OffsetRangeInterRAT();
                offsetFreq.Decode(frame, cursor, context);
                OptionaloffsetFreq = offsetFreq;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var nccPermitted = new Tagncc_Permitted();
                nccPermitted.Decode(frame, cursor, context);
                Optionalncc_Permitted = nccPermitted;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var cellForWhichToReportPRIBENIA = new IePhysCellIdGERAN();
                cellForWhichToReportPRIBENIA.Decode(frame, cursor, context);
                OptionalcellForWhichToReportPRIBENIA = cellForWhichToReportPRIBENIA;
            }

            if (ellipsis == 1)
            {
                var extension = new TagExtension();
                extension.Decode(frame, cursor, context);
                OptionalExtension = extension;
            }
        }

        /// <summary>
        /// SEQUENCE OF
        /// Boolean(SIZE(1..8))
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagncc_Permitted
        {
            private ReadOnlyCollection<byte> m__BitStringArray_ncc_Permitted;
            public ReadOnlyCollection<byte> _BitStringArray_ncc_Permitted
            {
                get
                {
                    if (m__BitStringArray_ncc_Permitted == null)
                        m__BitStringArray_ncc_Permitted =
                            new ReadOnlyCollection<byte>((IList<byte>)new List<byte>());

                    return m__BitStringArray_ncc_Permitted;
                }
                internal set { m__BitStringArray_ncc_Permitted = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bits = new List<byte>(8);
                for (int i = 0; i < 8; i++)
                {
                    bits.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                _BitStringArray_ncc_Permitted = new ReadOnlyCollection<byte>(bits);
            }
        }

        /// <summary>
        /// SEQUENCE
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                BitmapLength = bitmapLength;

                var extensionFlags = new IeAsn1OptionalBitmap();
                extensionFlags.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = extensionFlags;

                var unknownAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknownAddition;
            }
        }
    }
}
