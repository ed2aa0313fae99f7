using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionSetupComplete_v8a0_IEs
    {
        private IeAsn1OptionalBitmap mBitmapOfOptionalFlags;

        private TaglateNonCriticalExtension mOptionallateNonCriticalExtension;



        private IeRRCConnectionSetupComplete_v1020_IEs mOptionalnonCriticalExtension;

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglateNonCriticalExtension
        {
            private IeAsn1PerDynamicOctetString mlateNonCriticalExtension;


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString lateNonCriticalExtension =
                    new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString();
                lateNonCriticalExtension.Decode(frame, cursor, context);
                this.lateNonCriticalExtension = lateNonCriticalExtension;
            }
            public IeAsn1PerDynamicOctetString lateNonCriticalExtension
            {
                get { return mlateNonCriticalExtension; }
                internal set { mlateNonCriticalExtension = value; }
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var tempvar = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                tempvar.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlags = tempvar;
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    var optionallateNonCriticalExtension =
                        new IeRRCConnectionSetupComplete_v8a0_IEs.TaglateNonCriticalExtension();
                    optionallateNonCriticalExtension.Decode(frame, cursor, context);
                    this.OptionallateNonCriticalExtension = optionallateNonCriticalExtension;
                }

                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                {
                    var optionalnonCriticalExtension = new IeRRCConnectionSetupComplete_v1020_IEs();
                    optionalnonCriticalExtension.Decode(frame, cursor, context);
                    this.OptionalnonCriticalExtension = optionalnonCriticalExtension;
                }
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



        public IeRRCConnectionSetupComplete_v1020_IEs OptionalnonCriticalExtension
        {
            get { return mOptionalnonCriticalExtension; }
            internal set { mOptionalnonCriticalExtension = value; }
        }
    }
}
