namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBSFNAreaConfiguration_v930_IEs
    {
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        private IeMBSFNAreaConfiguration_v930_IEs.TaglateNonCriticalExtension lateNonCriticalExtensionField;
        private IeMBSFNAreaConfiguration_v930_IEs.TagnonCriticalExtension nonCriticalExtensionField;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlags;
            }

            internal set
            {
                this.bitmapOfOptionalFlags = value;
            }
        }

        public IeMBSFNAreaConfiguration_v930_IEs.TaglateNonCriticalExtension OptionallateNonCriticalExtension
        {
            get
            {
                return this.lateNonCriticalExtensionField;
            }

            internal set
            {
                this.lateNonCriticalExtensionField = value;
            }
        }

        public IeMBSFNAreaConfiguration_v930_IEs.TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get
            {
                return this.nonCriticalExtensionField;
            }

            internal set
            {
                this.nonCriticalExtensionField = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMBSFNAreaConfiguration_v930_IEs.TaglateNonCriticalExtension lateNonCriticalExtension = new IeMBSFNAreaConfiguration_v930_IEs.TaglateNonCriticalExtension();
                lateNonCriticalExtension.Decode(frame, cursor, context);
                this.OptionallateNonCriticalExtension = lateNonCriticalExtension;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeMBSFNAreaConfiguration_v930_IEs.TagnonCriticalExtension nonCriticalExtension = new IeMBSFNAreaConfiguration_v930_IEs.TagnonCriticalExtension();
                nonCriticalExtension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = nonCriticalExtension;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglateNonCriticalExtension
        {
            private IeAsn1PerDynamicOctetString lateNonCriticalExtensionField;

            public IeAsn1PerDynamicOctetString lateNonCriticalExtension
            {
                get
                {
                    return this.lateNonCriticalExtensionField;
                }

                internal set
                {
                    this.lateNonCriticalExtensionField = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1PerDynamicOctetString lateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
                lateNonCriticalExtension.Decode(frame, cursor, context);
                this.lateNonCriticalExtension = lateNonCriticalExtension;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
