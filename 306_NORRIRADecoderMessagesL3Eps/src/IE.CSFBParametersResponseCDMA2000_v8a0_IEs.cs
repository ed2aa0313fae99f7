using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCSFBParametersResponseCDMA2000_v8a0_IEs
    {
        private IeAsn1OptionalBitmap mBitmapOfOptionalFlags;

        private TaglateNonCriticalExtension mOptionallateNonCriticalExtension;

        private TagnonCriticalExtension mOptionalnonCriticalExtension;

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var tempvar = new IeAsn1OptionalBitmap();
            tempvar.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = tempvar;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var optionallateNonCriticalExtension =
                    new IeCSFBParametersResponseCDMA2000_v8a0_IEs.TaglateNonCriticalExtension();
                optionallateNonCriticalExtension.Decode(frame, cursor, context);
                this.OptionallateNonCriticalExtension = optionallateNonCriticalExtension;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var optionalnonCriticalExtension = new IeCSFBParametersResponseCDMA2000_v8a0_IEs.TagnonCriticalExtension();
                optionalnonCriticalExtension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = optionalnonCriticalExtension;
            }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return mBitmapOfOptionalFlags; }
            internal set { mBitmapOfOptionalFlags = value; }
        }

        public TaglateNonCriticalExtension OptionallateNonCriticalExtension
        {
            get { return mOptionallateNonCriticalExtension; }
            internal set { mOptionallateNonCriticalExtension = value; }
        }



        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get { return mOptionalnonCriticalExtension; }
            internal set { mOptionalnonCriticalExtension = value; }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglateNonCriticalExtension
        {
            private IeAsn1PerDynamicOctetString mlateNonCriticalExtension;

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var lateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
                lateNonCriticalExtension.Decode(frame, cursor, context);
                this.lateNonCriticalExtension = lateNonCriticalExtension;
            }

            public IeAsn1PerDynamicOctetString lateNonCriticalExtension
            {
                get { return mlateNonCriticalExtension; }
                internal set { mlateNonCriticalExtension = value; }
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
