using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public partial class IeSystemInformationBlockType4
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public partial class TagExtension
        {
            IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
            /// <summary>The BitmapLength element</summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return _BitmapLength;
                }
                internal set{
                    _BitmapLength = value;
                }
            }
            IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
            /// <summary>The BitmapOfOptionalFlags element</summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return _BitmapOfOptionalFlagsExtension;
                }
                internal set{
                    _BitmapOfOptionalFlagsExtension = value;
                }
            }
            TaglateNonCriticalExtension _OptionallateNonCriticalExtension;
            /// <summary>The optional lateNonCriticalExtension element</summary>
            public TaglateNonCriticalExtension OptionallateNonCriticalExtension
            {
                get
                {
                    return _OptionallateNonCriticalExtension;
                }
                internal set{
                    _OptionallateNonCriticalExtension = value;
                }
            }
            IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;
            /// <summary>The UnknownExtensionAddition element</summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return _UnknownExtensionAddition;
                }
                internal set{
                    _UnknownExtensionAddition = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber ieAsn1NormallySmallNonNegativeWholeNumber = new IeAsn1NormallySmallNonNegativeWholeNumber();
                ieAsn1NormallySmallNonNegativeWholeNumber.Decode(frame, cursor, context);
                BitmapLength = ieAsn1NormallySmallNonNegativeWholeNumber;
                IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                ieAsn1OptionalBitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = ieAsn1OptionalBitmap;
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    TaglateNonCriticalExtension taglateNonCriticalExtension = new TaglateNonCriticalExtension();
                    taglateNonCriticalExtension.Decode(frame, cursor, context);
                    OptionallateNonCriticalExtension = taglateNonCriticalExtension;
                }
                IeAsn1PerUnknownExtensionAddition ieAsn1PerUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                ieAsn1PerUnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 1);
                UnknownExtensionAddition = ieAsn1PerUnknownExtensionAddition;
            }
        }
    }
}
