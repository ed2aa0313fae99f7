/*
 * Decodes the second extension version block inside a length-prefixed open field. After the octet
 * length is read and turned into a bit limit, a 4-bit presence bitmap decides which of four
 * optional fields follow, each decoded in flag order within that limit. The limit is popped in a
 * finally block, so it is removed whether decoding succeeds or throws.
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
            public partial class TagVersionBlock32
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber value1 = new IeAsn1PerSemiConstrainedWholeNumber();
                    value1.Decode(frame, cursor, context);
                    ExtensionFieldLength1 = value1;

                    // The length counts octets, so it is scaled to bits; a length of 5 gives a
                    // 40-bit limit for everything inside the try.
                    cursor.PushBitLimit((int)(8 * ExtensionFieldLength1.value));
                    try
                    {
                        IeAsn1OptionalBitmap value2 = new IeAsn1OptionalBitmap();
                        // Four flags, one per optional field below, indexed 0 to 3 in the order
                        // the fields are decoded.
                        value2.Decode(frame, cursor, context, 4);
                        BitmapOfOptionalFlags = value2;

                        // If only flags 0 and 2 are enabled, the RACH config and then the TDD
                        // config are read, and the other two properties stay unset.
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            IeRACH_ConfigCommonSCell_r11 value3 = new IeRACH_ConfigCommonSCell_r11();
                            value3.Decode(frame, cursor, context);
                            Optionalrach_ConfigCommonSCell_r11 = value3;
                        }

                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                        {
                            IePRACH_Config value4 = new IePRACH_Config();
                            value4.Decode(frame, cursor, context);
                            Optionalprach_ConfigSCell_r11 = value4;
                        }

                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
                        {
                            IeTDD_Config_v1130 value5 = new IeTDD_Config_v1130();
                            value5.Decode(frame, cursor, context);
                            Optionaltdd_Config_v1130 = value5;
                        }

                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
                        {
                            IeUplinkPowerControlCommonSCell_v1130 value6 = new IeUplinkPowerControlCommonSCell_v1130();
                            value6.Decode(frame, cursor, context);
                            OptionaluplinkPowerControlCommonSCell_v1130 = value6;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
