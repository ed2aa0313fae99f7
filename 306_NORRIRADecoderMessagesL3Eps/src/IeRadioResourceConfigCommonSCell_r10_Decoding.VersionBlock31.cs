/*
 * Decodes the first extension version block, which sits in a length-prefixed open field: the octet
 * length is read, the cursor is limited to that many bits while a one-flag bitmap and the optional
 * uplink carrier frequency are read, then the limit is removed.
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
            public partial class TagVersionBlock31
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber value1 = new IeAsn1PerSemiConstrainedWholeNumber();
                    value1.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = value1;

                    // The limit is in bits, so octets are multiplied by 8; a length of 3 confines
                    // the nested reads to 24 bits.
                    cursor.PushBitLimit((int)(8 * ExtensionFieldLength0.value));
                    try
                    {
                        IeAsn1OptionalBitmap value2 = new IeAsn1OptionalBitmap();
                        value2.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = value2;

                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            IeARFCN_ValueEUTRA_v9e0 value3 = new IeARFCN_ValueEUTRA_v9e0();
                            value3.Decode(frame, cursor, context);
                            Optionalul_CarrierFreq_v1090 = value3;
                        }
                    }
                    finally
                    {
                        // Runs even when a nested decode throws, so the pushed limit never stays
                        // on the cursor.
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
