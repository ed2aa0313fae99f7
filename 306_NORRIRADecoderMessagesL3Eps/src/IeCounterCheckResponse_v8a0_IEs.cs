using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCounterCheckResponse_v8a0_IEs
    {
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        private TaglateNonCriticalExtension _OptionallateNonCriticalExtension;
        private TagnonCriticalExtension _OptionalnonCriticalExtension;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }
        public TaglateNonCriticalExtension OptionallateNonCriticalExtension
        {
            get { return _OptionallateNonCriticalExtension; }
            internal set { _OptionallateNonCriticalExtension = value; }
        }
        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get { return _OptionalnonCriticalExtension; }
            internal set { _OptionalnonCriticalExtension = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap opt = new IeAsn1OptionalBitmap();
            opt.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = opt;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionallateNonCriticalExtension = new TaglateNonCriticalExtension();
                OptionallateNonCriticalExtension.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalnonCriticalExtension = new TagnonCriticalExtension();
                OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TaglateNonCriticalExtension
        {
            private IeAsn1PerDynamicOctetString _lateNonCriticalExtension;
            public IeAsn1PerDynamicOctetString lateNonCriticalExtension
            {
                get { return _lateNonCriticalExtension; }
                internal set { _lateNonCriticalExtension = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1PerDynamicOctetString parsed = new IeAsn1PerDynamicOctetString();
                parsed.Decode(frame, cursor, context);
                lateNonCriticalExtension = parsed;
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
