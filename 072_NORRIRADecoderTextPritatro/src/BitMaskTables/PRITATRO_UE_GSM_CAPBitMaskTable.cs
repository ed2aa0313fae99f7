using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pritatro.BitMaskTables
{
    /// <summary>
    /// This class provides enumeration's value lookup in bit-mask format.  This class looks up the enumeration's values bits used in Pritatro phase3 and phase4 decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PRITATRO_UE_GSM_CAPBitMaskTable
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
                return "Multislot";
            }
            else if (bit == 4 && (value & 4) == 4)
            {
                return "PCH";
            }
            else if (bit == 8 && (value & 8) == 8)
            {
                return "MBMS";
            }
            else if (bit == 16 && (value & 16) == 16)
            {
                return "Cold Start";
            }

            return string.Empty;
        }
    }
}
