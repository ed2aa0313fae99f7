namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeBandCombinationParametersExt_r10
    {

        private IeAsn1OptionalBitmap bcn = default(IeAsn1OptionalBitmap);

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bcn;
            }
            internal set
            {
                this.bcn = value;
            }
        }

        private IeSupportedBandwidthCombinationSet_r10 bco = default(IeSupportedBandwidthCombinationSet_r10);

        public IeSupportedBandwidthCombinationSet_r10 OptionalsupportedBandwidthCombinationSet_r10
        {
            get
            {
                return this.bco;
            }
            internal set
            {
                this.bco = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSupportedBandwidthCombinationSet_r10 ieSupportedBandwidthCombinationSet_r10 = new IeSupportedBandwidthCombinationSet_r10();
                ieSupportedBandwidthCombinationSet_r10.Decode(frame, cursor, context);
                this.OptionalsupportedBandwidthCombinationSet_r10 = ieSupportedBandwidthCombinationSet_r10;
            }
        }
    }
}
