using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeRN_SystemInfo_r10
    {
        private byte ellipsisValue;

        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;

        private IeSystemInformationBlockType1Container optionalSystemInformationBlockType1R10;

        private IeSystemInformationBlockType2 optionalSystemInformationBlockType2R10;

        private TagExtension optionalExtension;

        public byte ellipsis
        {
            get
            {
                return ellipsisValue;
            }
            internal set
            {
                ellipsisValue = value;
            }
        }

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

        public IeSystemInformationBlockType1Container OptionalsystemInformationBlockType1_r10
        {
            get
            {
                return optionalSystemInformationBlockType1R10;
            }
            internal set
            {
                optionalSystemInformationBlockType1R10 = value;
            }
        }

        public IeSystemInformationBlockType2 OptionalsystemInformationBlockType2_r10
        {
            get
            {
                return optionalSystemInformationBlockType2R10;
            }
            internal set
            {
                optionalSystemInformationBlockType2R10 = value;
            }
        }

        public TagExtension OptionalExtension
        {
            get
            {
                return optionalExtension;
            }
            internal set
            {
                optionalExtension = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSystemInformationBlockType1Container ieSystemInformationBlockType1Container = new IeSystemInformationBlockType1Container();
                ieSystemInformationBlockType1Container.Decode(frame, cursor, context);
                OptionalsystemInformationBlockType1_r10 = ieSystemInformationBlockType1Container;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeSystemInformationBlockType2 ieSystemInformationBlockType2 = new IeSystemInformationBlockType2();
                ieSystemInformationBlockType2.Decode(frame, cursor, context);
                OptionalsystemInformationBlockType2_r10 = ieSystemInformationBlockType2;
            }
            if (ellipsis == 1)
            {
                TagExtension tagExtension = new TagExtension();
                tagExtension.Decode(frame, cursor, context);
                OptionalExtension = tagExtension;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;

            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;

            private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return bitmapLength;
                }
                internal set
                {
                    bitmapLength = value;
                }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return bitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    bitmapOfOptionalFlagsExtension = value;
                }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return unknownExtensionAddition;
                }
                internal set
                {
                    unknownExtensionAddition = value;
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
                IeAsn1PerUnknownExtensionAddition ieAsn1PerUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                ieAsn1PerUnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = ieAsn1PerUnknownExtensionAddition;
            }
        }
    }
}
