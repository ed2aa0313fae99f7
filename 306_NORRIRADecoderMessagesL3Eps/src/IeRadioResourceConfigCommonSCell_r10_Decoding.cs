/*
 * Decodes the extension part of the SCell common radio resource configuration: a presence bitmap
 * whose size comes from the stream, then each known version block whose flag is set, then any
 * additions beyond those blocks.
 */
using System.Text;

using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public partial class IeRadioResourceConfigCommonSCell_r10
    {
        public partial class TagExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber value1 = new IeAsn1NormallySmallNonNegativeWholeNumber();
                value1.Decode(frame, cursor, context);
                BitmapLength = value1;

                IeAsn1OptionalBitmap value2 = new IeAsn1OptionalBitmap();
                // The number read is one less than the flag count, so a value of 1 yields a 2-flag
                // bitmap, one flag per known version block.
                value2.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = value2;

                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    TagVersionBlock31 value3 = new TagVersionBlock31();
                    value3.Decode(frame, cursor, context);
                    OptionalVersionBlock31 = value3;
                }

                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1))
                {
                    TagVersionBlock32 value4 = new TagVersionBlock32();
                    value4.Decode(frame, cursor, context);
                    OptionalVersionBlock32 = value4;
                }

                IeAsn1PerUnknownExtensionAddition value5 = new IeAsn1PerUnknownExtensionAddition();
                // Receives the bitmap and 2, the count of version blocks handled above, so any
                // further flagged additions are processed there.
                value5.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 2);
                UnknownExtensionAddition = value5;
            }
        }
    }
}
