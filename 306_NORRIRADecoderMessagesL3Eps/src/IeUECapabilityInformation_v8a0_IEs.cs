/*
 * Decodes an element with two optional extensions, selected by a two-flag presence bitmap decoded
 * first from the frame. If flag 0 is set, a late non-critical extension holding a dynamic octet
 * string is decoded. If flag 1 is set, a non-critical extension with an empty Decode is created.
 * Whatever is not flagged stays null. All reads share one cursor, so the bitmap, then the octet
 * string, then the empty extension must be handled in that order.
 */
namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUECapabilityInformation_v8a0_IEs
    {
        /// <summary>
        /// Presence bitmap with two flags: index 0 for the late extension, index 1 for the
        /// non-critical extension.
        /// </summary>
        private IeAsn1OptionalBitmap BitmapOfOptionalFlags_backingField;

        /// <summary>
        /// Version: 0
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return BitmapOfOptionalFlags_backingField;
            }
            internal set
            {
                BitmapOfOptionalFlags_backingField = value;
            }
        }

        /// <summary>
        /// Holds a single dynamic-length octet string, filled by its own Decode.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglateNonCriticalExtension
        {
            /// <summary>
            /// The decoded octet string, assigned only after IeAsn1PerDynamicOctetString.Decode
            /// returns.
            /// </summary>
            private IeAsn1PerDynamicOctetString lateNonCriticalExtension_backingField;

            /// <summary>
            /// Version: 0
            /// </summary>
            public IeAsn1PerDynamicOctetString lateNonCriticalExtension
            {
                get
                {
                    return lateNonCriticalExtension_backingField;
                }
                internal set
                {
                    lateNonCriticalExtension_backingField = value;
                }
            }

            /// <summary>
            /// Version: 0
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1PerDynamicOctetString tmp3 = new IeAsn1PerDynamicOctetString();
                tmp3.Decode(frame, cursor, context);
                lateNonCriticalExtension = tmp3;
            }
        }

        /// <summary>
        /// Null when bitmap flag 0 was clear; otherwise the decoded wrapper.
        /// </summary>
        private TaglateNonCriticalExtension OptionallateNonCriticalExtension_backingField;

        /// <summary>
        /// Version: 0
        /// </summary>
        public TaglateNonCriticalExtension OptionallateNonCriticalExtension
        {
            get
            {
                return OptionallateNonCriticalExtension_backingField;
            }
            internal set
            {
                OptionallateNonCriticalExtension_backingField = value;
            }
        }

        /// <summary>
        /// Carries no fields, and its Decode reads nothing, so creating it leaves the cursor where
        /// it was.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            /// <summary>
            /// Version: 0
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        /// <summary>
        /// Null when bitmap flag 1 was clear; a non-null value only records that the extension was
        /// flagged.
        /// </summary>
        private TagnonCriticalExtension OptionalnonCriticalExtension_backingField;

        /// <summary>
        /// Version: 0
        /// </summary>
        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get
            {
                return OptionalnonCriticalExtension_backingField;
            }
            internal set
            {
                OptionalnonCriticalExtension_backingField = value;
            }
        }

        /// <summary>
        /// Version: 0
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tmp1 = new IeAsn1OptionalBitmap();
            // The bitmap is sized for two flags, one per optional member tested below.
            tmp1.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = tmp1;
            // Flag 0 is handled before flag 1 because the octet string, if present, comes first in
            // the frame.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TaglateNonCriticalExtension tmp2 = new TaglateNonCriticalExtension();
                tmp2.Decode(frame, cursor, context);
                OptionallateNonCriticalExtension = tmp2;
            }
            // No data is read for this part, so it has no effect on the cursor position.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TagnonCriticalExtension tmp0 = new TagnonCriticalExtension();
                tmp0.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = tmp0;
            }
        }
    }
}
