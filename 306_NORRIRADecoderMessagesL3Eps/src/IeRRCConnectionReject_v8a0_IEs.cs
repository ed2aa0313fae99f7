using System;
using System.Text;

using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeRRCConnectionReject_v8a0_IEs
    {        
        private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
        private TaglateNonCriticalExtension _optionallateNonCriticalExtension;
        private IeRRCConnectionReject_v1020_IEs _optionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return _bitmapOfOptionalFlags;
            }

            internal set {
                _bitmapOfOptionalFlags = value;
            }
        }

        public TaglateNonCriticalExtension OptionallateNonCriticalExtension {
            get {
                return _optionallateNonCriticalExtension;
            }

            internal set {
                _optionallateNonCriticalExtension = value;
            }
        }

        public IeRRCConnectionReject_v1020_IEs OptionalnonCriticalExtension {
            get {
                return _optionalnonCriticalExtension;
            }

            internal set {
                _optionalnonCriticalExtension = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            IeAsn1OptionalBitmap IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = IeAsn1OptionalBitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                TaglateNonCriticalExtension TaglateNonCriticalExtension = new TaglateNonCriticalExtension();
                TaglateNonCriticalExtension.Decode(frame, cursor, context);
                OptionallateNonCriticalExtension = TaglateNonCriticalExtension;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeRRCConnectionReject_v1020_IEs IeRRCConnectionReject_v1020_IEs = new IeRRCConnectionReject_v1020_IEs();
                IeRRCConnectionReject_v1020_IEs.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = IeRRCConnectionReject_v1020_IEs;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
        public class TaglateNonCriticalExtension
        {
            private IeAsn1PerDynamicOctetString _lateNonCriticalExtension;

            public IeAsn1PerDynamicOctetString lateNonCriticalExtension {
                get {
                    return _lateNonCriticalExtension;
                }

                internal set {
                    _lateNonCriticalExtension = value;
                }
            }

            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                IeAsn1PerDynamicOctetString IeAsn1PerDynamicOctetString = new IeAsn1PerDynamicOctetString();
                IeAsn1PerDynamicOctetString.Decode(frame, cursor, context);
                lateNonCriticalExtension = IeAsn1PerDynamicOctetString;
            }
        }
    }
}
