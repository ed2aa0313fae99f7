using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeLoggedMeasurementConfiguration_v1080_IEs
    {
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;

        private TaglateNonCriticalExtension_r10 optionalLateNonCriticalExtensionR10;

        private IeLoggedMeasurementConfiguration_v1130_IEs optionalNonCriticalExtension;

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

        public TaglateNonCriticalExtension_r10 OptionallateNonCriticalExtension_r10
        {
            get
            {
                return optionalLateNonCriticalExtensionR10;
            }
            internal set
            {
                optionalLateNonCriticalExtensionR10 = value;
            }
        }

        public IeLoggedMeasurementConfiguration_v1130_IEs OptionalnonCriticalExtension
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
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TaglateNonCriticalExtension_r10 taglateNonCriticalExtensionR10 = new TaglateNonCriticalExtension_r10();
                taglateNonCriticalExtensionR10.Decode(frame, cursor, context);
                OptionallateNonCriticalExtension_r10 = taglateNonCriticalExtensionR10;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeLoggedMeasurementConfiguration_v1130_IEs ieLoggedMeasurementConfigurationV1130 = new IeLoggedMeasurementConfiguration_v1130_IEs();
                ieLoggedMeasurementConfigurationV1130.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = ieLoggedMeasurementConfigurationV1130;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TaglateNonCriticalExtension_r10
        {
            private IeAsn1PerDynamicOctetString lateNonCriticalExtensionR10Value;

            public IeAsn1PerDynamicOctetString lateNonCriticalExtension_r10
            {
                get
                {
                    return lateNonCriticalExtensionR10Value;
                }
                internal set
                {
                    lateNonCriticalExtensionR10Value = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1PerDynamicOctetString ieAsn1PerDynamicOctetString = new IeAsn1PerDynamicOctetString();
                ieAsn1PerDynamicOctetString.Decode(frame, cursor, context);
                lateNonCriticalExtension_r10 = ieAsn1PerDynamicOctetString;
            }
        }
    }
}
