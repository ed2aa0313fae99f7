using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeSystemInformationBlockType1_v9e0_IEs
    {
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;

        private IeFreqBandIndicator_v9e0 optionalFreqBandIndicatorV9e0;

        private IeMultiBandInfoList_v9e0 optionalMultiBandInfoListV9e0;

        private TagnonCriticalExtension optionalNonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return bitmapOfOptionalFlags;
            }
            internal set
            {
                bitmapOfOptionalFlags = value;
            }
        }

        public IeFreqBandIndicator_v9e0 OptionalfreqBandIndicator_v9e0
        {
            get
            {
                return optionalFreqBandIndicatorV9e0;
            }
            internal set
            {
                optionalFreqBandIndicatorV9e0 = value;
            }
        }

        public IeMultiBandInfoList_v9e0 OptionalmultiBandInfoList_v9e0
        {
            get
            {
                return optionalMultiBandInfoListV9e0;
            }
            internal set
            {
                optionalMultiBandInfoListV9e0 = value;
            }
        }

        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get
            {
                return optionalNonCriticalExtension;
            }
            internal set
            {
                optionalNonCriticalExtension = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeFreqBandIndicator_v9e0 ieFreqBandIndicatorV9e0 = new IeFreqBandIndicator_v9e0();
                ieFreqBandIndicatorV9e0.Decode(frame, cursor, context);
                OptionalfreqBandIndicator_v9e0 = ieFreqBandIndicatorV9e0;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeMultiBandInfoList_v9e0 ieMultiBandInfoListV9e0 = new IeMultiBandInfoList_v9e0();
                ieMultiBandInfoListV9e0.Decode(frame, cursor, context);
                OptionalmultiBandInfoList_v9e0 = ieMultiBandInfoListV9e0;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                TagnonCriticalExtension tagnonCriticalExtension = new TagnonCriticalExtension();
                tagnonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = tagnonCriticalExtension;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
