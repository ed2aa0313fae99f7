using System.Diagnostics;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pritatro.BitMaskTables
{
    /// <summary>
    /// This class provides enumeration's value lookup in bit-mask format.  This class looks up the enumeration's values bits used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PRITATRO_UE_WCDMA_CAPBitMaskTable
    {
        /// <summary>
        /// Lookups the specified bit no.
        /// </summary>
        /// <param name="bitNo">The bit no.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string Lookup(int bitNo, uint value)
        {
            int bit = 1 << bitNo;
            if (bit == 1 && (value & 1) == 1)
            {
                return "AMR";
            }
            else if (bit == 2 && (value & 2) == 2)
            {
                return "GSM Switch";
            }
            else if (bit == 4 && (value & 4) == 4)
            {
                return ", PCH";
            }
            else if (bit == 8 && (value & 8) == 8)
            {
                return ",MBMS";
            }
            else if (bit == 16 && (value & 16) == 16)
            {
                return "ColdStart";
            }
            else if (bit == 32 && (value & 32) == 32)
            {
                return "LTE";
            }
            else if (bit == 64 && (value & 64) == 64)
            {
                return "CDMAReselection";
            }
            else if (bit == 128 && (value & 128) == 128)
            {
                return "Otasp";
            }
            else if (bit == 256 && (value & 256) == 256)
            {
                return "Mcs";
            }

            return string.Empty;
        }
    }
}
