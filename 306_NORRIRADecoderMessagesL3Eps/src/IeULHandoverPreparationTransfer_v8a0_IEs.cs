using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeULHandoverPreparationTransfer_v8a0_IEs
    {
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;

        private TaglateNonCriticalExtension optionalLateNonCriticalExtension;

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

        public TaglateNonCriticalExtension OptionallateNonCriticalExtension
        {
            get
            {
                return optionalLateNonCriticalExtension;
            }
            internal set
            {
                optionalLateNonCriticalExtension = value;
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
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TaglateNonCriticalExtension taglateNonCriticalExtension = new TaglateNonCriticalExtension();
                taglateNonCriticalExtension.Decode(frame, cursor, context);
                OptionallateNonCriticalExtension = taglateNonCriticalExtension;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TagnonCriticalExtension tagnonCriticalExtension = new TagnonCriticalExtension();
                tagnonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = tagnonCriticalExtension;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TaglateNonCriticalExtension
        {
            private IeAsn1PerDynamicOctetString lateNonCriticalExtensionValue;

            public IeAsn1PerDynamicOctetString lateNonCriticalExtension
            {
                get
                {
                    return lateNonCriticalExtensionValue;
                }
                internal set
                {
                    lateNonCriticalExtensionValue = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1PerDynamicOctetString ieAsn1PerDynamicOctetString = new IeAsn1PerDynamicOctetString();
                ieAsn1PerDynamicOctetString.Decode(frame, cursor, context);
                lateNonCriticalExtension = ieAsn1PerDynamicOctetString;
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
