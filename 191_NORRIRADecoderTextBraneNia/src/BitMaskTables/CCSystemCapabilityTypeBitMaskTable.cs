namespace NORRIRA.Decoder.Text.BraneNia.BitMaskTables
{
    using System;

    /// <summary>
    /// CCSystemCapabilityTypeBitMaskTable (00000022).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CCSystemCapabilityTypeBitMaskTable
    {
        /// <summary>
        /// Lookup method for CCSystemCapability bitmask values.
        /// </summary>
        /// <param name="bitNo">Index number in bitmask.</param>
        /// <param name="value">Bit / Bitmap value from message.</param>
        /// <returns>String value description of key.</returns>
        public static String Lookup(Int32 bitNo, UInt32 value)
        {
            Int32 bitValue = 0x0000001 << bitNo;

            if (bitValue == 0x01)
            {
                if ((value & 0x01) == 0x01)
                {
                    return "Concurent IS-2000-3G SO 33 and GSM Voice supported";
                }
            }

            if (bitValue == 0x02)
            {
                if ((value & 0x02) == 0x02)
                {
                    return "Concurent IS-2000-3G SO 33 and GSM Voice+Data supported";
                }
            }

            return string.Empty;
        }
    }
}
