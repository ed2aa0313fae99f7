/*
 * Turns an input byte array into an authentication array of the same length, using the lookup
 * table and index masks of the chosen function group. GetAuthenticationSetData makes two passes:
 * the first fills each position with a constant that depends only on the position, and the second
 * combines each constant with the input byte at that position through the same table. The static
 * constructor creates the five tables, each helper reads only its own group's table, and groups
 * outside the five named ones fall back to PLAT.
 */
namespace NORRIRA.Equipment.MIVOTO.TVP
{
    using NORRIRA.Equipment.MIVOTO.TVP.Enums;

    public sealed class AR2Creator
    {
        /// <summary>
        /// There is one table per function group, each with 256 entries so that any byte value is a
        /// valid index, and it feeds both the constant helper and the update helper of its group.
        /// </summary>
        private static ushort[] TvpPLATValueTable;
        private static ushort[] TvpNORRIRAValueTable;
        private static ushort[] TvpTESTValueTable;
        private static ushort[] TvpPOCKValueTable;
        private static ushort[] TvpTECHValueTable;

        private AR2Creator()
        {
        }

        /// <summary>
        /// A null input gives null, and an empty input gives an empty array without any table
        /// lookup; the result is always a newly allocated array.
        /// </summary>
        public static byte[] GetAuthenticationSetData(byte[] ar1, FunctionGroup functionGroup)
        {
            if (ar1 == null)
            {
                return null;
            }
            byte[] inData = new byte[ar1.Length];
            // The position is XORed and then cut to a byte, so the constant pattern repeats every
            // 256 positions: position 256 gives (byte)0x145 = 0x45, the same argument as position
            // 0.
            for (int j = 0; j < inData.Length; j++)
            {
                switch (functionGroup)
                {
                    case FunctionGroup.PLAT:
                        // For position 0 the argument is 0x45, the helper reads entry 0x45 ^ 0x92
                        // = 0xD7, and the stored constant is bits 4 to 11 of that entry.
                        inData[j] = TvpPLATHashGetConstant((byte) (j ^ 0x45));
                        break;

                    case FunctionGroup.NORRIRA:
                        inData[j] = TvpNORRIRAHashGetConstant((byte) (j ^ 0x45));
                        break;

                    case FunctionGroup.TEST:
                        inData[j] = TvpTESTHashGetConstant((byte) (j ^ 0x45));
                        break;

                    case FunctionGroup.POCK:
                        inData[j] = TvpPOCKHashGetConstant((byte) (j ^ 0x45));
                        break;

                    case FunctionGroup.TECH:
                        inData[j] = TvpTECHHashGetConstant((byte) (j ^ 0x45));
                        break;

                    default:
                        inData[j] = TvpPLATHashGetConstant((byte) (j ^ 0x45));
                        break;
                }
            }
            // This pass reads the constants written by the first pass, so the two loops cannot
            // swap order; each output byte depends only on its own constant and input byte, never
            // on neighbouring bytes.
            for (int i = 0; i < ar1.Length; i++)
            {
                switch (functionGroup)
                {
                    case FunctionGroup.PLAT:
                        inData[i] = TvpPLATHashUpdateByte(inData[i], ar1[i]);
                        break;

                    case FunctionGroup.NORRIRA:
                        inData[i] = TvpNORRIRAHashUpdateByte(inData[i], ar1[i]);
                        break;

                    case FunctionGroup.TEST:
                        inData[i] = TvpTESTHashUpdateByte(inData[i], ar1[i]);
                        break;

                    case FunctionGroup.POCK:
                        inData[i] = TvpPOCKHashUpdateByte(inData[i], ar1[i]);
                        break;

                    case FunctionGroup.TECH:
                        inData[i] = TvpTECHHashUpdateByte(inData[i], ar1[i]);
                        break;

                    default:
                        inData[i] = TvpPLATHashUpdateByte(inData[i], ar1[i]);
                        break;
                }
            }
            return inData;
        }

        /// <summary>
        /// The shift drops the low four bits and the byte cast keeps the next eight, so the
        /// constant is bits 4 to 11 of a single table entry.
        /// </summary>
        private static byte TvpPLATHashGetConstant(byte no)
        {
            return (byte) (TvpPLATValueTable[no ^ 0x92] >> 4);
        }

        private static byte TvpPLATHashUpdateByte(byte InData1, byte InData2)
        {
            // Both indexes stay in 0..255 because XOR with a value below 256 cannot leave that
            // range. The result is the low byte of one entry XORed with the high byte of the
            // other. NORRIRA and TEST use these same masks with their own tables.
            return (byte) (TvpPLATValueTable[InData1 ^ InData2] ^ (TvpPLATValueTable[(InData1 ^ InData2) ^ 120] >> 8));
        }

        private static byte TvpPOCKHashGetConstant(byte no)
        {
            return (byte) (TvpPOCKValueTable[no ^ 0x35] >> 4);
        }

        private static byte TvpPOCKHashUpdateByte(byte InData1, byte InData2)
        {
            return (byte) (TvpPOCKValueTable[InData1 ^ InData2] ^ (TvpPOCKValueTable[(InData1 ^ InData2) ^ 0x84] >> 8));
        }

        private static byte TvpTECHHashGetConstant(byte no)
        {
            return (byte) (TvpTECHValueTable[no ^ 0x65] >> 4);
        }

        private static byte TvpTECHHashUpdateByte(byte InData1, byte InData2)
        {
            return (byte) (TvpTECHValueTable[InData1 ^ InData2] ^ (TvpTECHValueTable[(InData1 ^ InData2) ^ 0x38] >> 8));
        }

        private static byte TvpNORRIRAHashGetConstant(byte no)
        {
            return (byte) (TvpNORRIRAValueTable[no ^ 0x92] >> 4);
        }

        private static byte TvpNORRIRAHashUpdateByte(byte InData1, byte InData2)
        {
            return (byte) (TvpNORRIRAValueTable[InData1 ^ InData2] ^ (TvpNORRIRAValueTable[(InData1 ^ InData2) ^ 120] >> 8));
        }

        private static byte TvpTESTHashGetConstant(byte no)
        {
            return (byte) (TvpTESTValueTable[no ^ 0x92] >> 4);
        }

        private static byte TvpTESTHashUpdateByte(byte InData1, byte InData2)
        {
            return (byte) (TvpTESTValueTable[InData1 ^ InData2] ^ (TvpTESTValueTable[(InData1 ^ InData2) ^ 120] >> 8));
        }

        /// <summary>
        /// Runs once before the first static use, so the tables exist before
        /// GetAuthenticationSetData can index them.
        /// </summary>
        static AR2Creator()
        {
            TvpPLATValueTable = new ushort[0x100];
            TvpNORRIRAValueTable = new ushort[0x100];
            TvpTESTValueTable = new ushort[0x100];
            TvpPOCKValueTable = new ushort[0x100];
            TvpTECHValueTable = new ushort[0x100];
        }
    }
}
