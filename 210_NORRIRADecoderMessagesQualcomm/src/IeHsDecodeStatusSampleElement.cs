using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHsDecodeStatusSampleElement
    {
        #region private fields

        private IeForcedError mjb;

        private IeHsDecodeStatusSampleElementDetails mjc;

        private TagDualCarrier mjd;

        #endregion

        public IeForcedError OptionalUnsupportedReportVersion
        {
            get
            {
                return this.mjb;
            }

            internal set
            {
                this.mjb = value;
            }
        }

        public IeHsDecodeStatusSampleElementDetails OptionalSingleCarrierSample
        {
            get
            {
                return this.mjc;
            }

            internal set
            {
                this.mjc = value;
            }
        }

        public TagDualCarrier OptionalDualCarrier
        {
            get
            {
                return this.mjd;
            }

            internal set
            {
                this.mjd = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, EnabledBit MimoCqiReporting, EnabledBit DualCarrierEnabled, TrueBit SixtyFourQamConfigured, byte versionNo, int elementSizeInBytes)
        {
            // Inner element is capped at its parent element's size
            cursor.PushBitLimit(elementSizeInBytes * 8);
            try
            {
                // Versions other than 6, 8, 9 and 10 are marked as unsupported
                if (versionNo != 6 && versionNo != 8 && versionNo != 9 && versionNo != 10)
                {
                    IeForcedError optionalUnsupportedReportVersion = new IeForcedError();
                    optionalUnsupportedReportVersion.Decode(frame, cursor, context);
                    this.OptionalUnsupportedReportVersion = optionalUnsupportedReportVersion;
                }

                if (DualCarrierEnabled == EnabledBit.Disabled)
                {
                    //Single carrier, v6, MIMO. In MIMO case, continuous decoding is not allowed since there is a 32-bit PRECOD_HSDPCCH field before
                    //the STATUS_SAMPLE, independent of whether the MIMO STTD-only is chosen or the MIMO Closed-Loop is chosen. Hence for MIMO STTD-only opertion,
                    //there will be 34 bits before the STATUS_SAMPLE instead of 2 bits. The solution is to ignore the 32-bit PRECOD_HSDPCCH field in this case.
                    if ((versionNo == 6) && (MimoCqiReporting == EnabledBit.Enabled))
                    {
                        cursor.Move(32);
                    }

                    IeHsDecodeStatusSampleElementDetails optionalSingleCarrierSample = new IeHsDecodeStatusSampleElementDetails();
                    optionalSingleCarrierSample.Decode(frame, cursor, context, SixtyFourQamConfigured, versionNo);
                    this.OptionalSingleCarrierSample = optionalSingleCarrierSample;
                }
                else
                {
                    TagDualCarrier optionalDualCarrier = new TagDualCarrier();
                    optionalDualCarrier.Decode(frame, cursor, context, versionNo, SixtyFourQamConfigured, elementSizeInBytes);
                    this.OptionalDualCarrier = optionalDualCarrier;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDualCarrier
        {
            #region private fields

            private byte mje;

            private byte mjf;

            private byte mjg;

            private IeHsDecodeStatusSampleElementDetails mjh;

            private IeHsDecodeStatusSampleElementDetails mji;

            #endregion

            public byte Reserved
            {
                get
                {
                    return this.mje;
                }

                internal set
                {
                    this.mje = value;
                }
            }

            public byte SecondaryCarrierPresent
            {
                get
                {
                    return this.mjf;
                }

                internal set
                {
                    this.mjf = value;
                }
            }

            public byte PrimaryCarrierPresent
            {
                get
                {
                    return this.mjg;
                }

                internal set
                {
                    this.mjg = value;
                }
            }

            public IeHsDecodeStatusSampleElementDetails OptionalPrimaryCarrierSample
            {
                get
                {
                    return this.mjh;
                }

                internal set
                {
                    this.mjh = value;
                }
            }

            public IeHsDecodeStatusSampleElementDetails OptionalSecondaryCarrierSample
            {
                get
                {
                    return this.mji;
                }

                internal set
                {
                    this.mji = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte versionNo, TrueBit SixtyFourQamConfigured, int elementSizeInBytes)
            {
                this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                // Carrier presence indicators decide which carrier samples follow
                this.SecondaryCarrierPresent = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.PrimaryCarrierPresent = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                // Decoding the Primary Carrier Element
                if (this.PrimaryCarrierPresent != 0)
                {
                    cursor.PushBitLimit((elementSizeInBytes - 1) / 2 * 8); // remaining is divided equally
                    try
                    {
                       IeHsDecodeStatusSampleElementDetails optionalPrimaryCarrierSample = new IeHsDecodeStatusSampleElementDetails();
                       optionalPrimaryCarrierSample.Decode(frame, cursor, context, SixtyFourQamConfigured, versionNo);
                       this.OptionalPrimaryCarrierSample = optionalPrimaryCarrierSample;
                    }
                    finally
                    {
                       cursor.PopBitLimit();
                    }
                }

                // Decoding the Secondary Carrier Element
                if (this.SecondaryCarrierPresent != 0)
                {
                    IeHsDecodeStatusSampleElementDetails optionalSecondaryCarrierSample = new IeHsDecodeStatusSampleElementDetails();
                    optionalSecondaryCarrierSample.Decode(frame, cursor, context, SixtyFourQamConfigured, versionNo);
                    this.OptionalSecondaryCarrierSample = optionalSecondaryCarrierSample;
                }
            }
        }
    }
}
