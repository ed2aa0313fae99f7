namespace NORRIRA.Decoder.Text.BraneNia.BitMaskTables
{
    using System;

    /// <summary>
    /// CCBandCapabilityTypeBitMaskTable (0000000F).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CCBandCapabilityTypeBitMaskTable
    {
        /// <summary>
        /// Lookup method for CCBandCapability bitmask values.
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
                    return "800 Mhz";
                }
            }

            if (bitValue == 0x02)
            {
                if ((value & 0x02) == 0x02)
                {
                    return "1900 Mhz";
                }
            }

            if (bitValue == 0x04)
            {
                if ((value & 0x04) == 0x04)
                {
                    return "2000 Mhz";
                }
            }

            if (bitValue == 0x08)
            {
                if ((value & 0x08) == 0x08)
                {
                    return "800 Mhz Secondary";
                }
            }

            return string.Empty;
        }
    }
}
