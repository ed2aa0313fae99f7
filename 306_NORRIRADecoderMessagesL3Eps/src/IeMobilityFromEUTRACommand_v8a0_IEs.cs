namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMobilityFromEUTRACommand_v8a0_IEs
    {
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        private TaglateNonCriticalExtension optionallateNonCriticalExtension;
        private IeMobilityFromEUTRACommand_v8d0_IEs optionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlags;
            }
            internal set
            {
                this.bitmapOfOptionalFlags = value;
                return;
            }
        }

        public TaglateNonCriticalExtension OptionallateNonCriticalExtension
        {
            get
            {
                return this.optionallateNonCriticalExtension;
            }
            internal set
            {
                this.optionallateNonCriticalExtension = value;
                return;
            }
        }

        public IeMobilityFromEUTRACommand_v8d0_IEs OptionalnonCriticalExtension
        {
            get
            {
                return this.optionalnonCriticalExtension;
            }
            internal set
            {
                this.optionalnonCriticalExtension = value;
                return;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TaglateNonCriticalExtension lateExtension = new TaglateNonCriticalExtension();
                lateExtension.Decode(frame, cursor, context);
                this.OptionallateNonCriticalExtension = lateExtension;
            }
            if (!this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                return;
            }
            IeMobilityFromEUTRACommand_v8d0_IEs nonCriticalExtension = new IeMobilityFromEUTRACommand_v8d0_IEs();
            nonCriticalExtension.Decode(frame, cursor, context);
            this.OptionalnonCriticalExtension = nonCriticalExtension;
            return;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglateNonCriticalExtension
        {
            private IeAsn1PerDynamicOctetString lateNonCriticalExtensionValue;

            public IeAsn1PerDynamicOctetString lateNonCriticalExtension
            {
                get
                {
                    return this.lateNonCriticalExtensionValue;
                }
                internal set
                {
                    this.lateNonCriticalExtensionValue = value;
                    return;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1PerDynamicOctetString octetString = new IeAsn1PerDynamicOctetString();
                octetString.Decode(frame, cursor, context);
                this.lateNonCriticalExtension = octetString;
                return;
            }
        }
    }
}
