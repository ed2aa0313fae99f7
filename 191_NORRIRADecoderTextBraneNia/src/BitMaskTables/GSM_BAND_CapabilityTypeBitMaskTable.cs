namespace NORRIRA.Decoder.Text.BraneNia.BitMaskTables
{
    using System;

    /// <summary>
    /// GSM_BAND_CapabilityTypeBitMaskTable (0000000B).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GSM_BAND_CapabilityTypeBitMaskTable
    {
        /// <summary>
        /// Lookup method for GSM band capability bitmask values.
        /// </summary>
        /// <param name="bitNo">Index number in bitmask.</param>
        /// <param name="value">Bit / Bitmap value from message.</param>
        /// <returns>String value description of key.</returns>
        public static String Lookup(Int32 bitNo, UInt32 value)
        {
            if (value == 0)
            {
                return "None";
            }

            Int32 bitValue = 0x0000001 << bitNo;

            if (bitValue == 0x01)
            {
                if ((value & 0x01) == 0x01)
                {
                    return "GSM850 Available";
                }
            }

            if (bitValue == 0x02)
            {
                if ((value & 0x02) == 0x02)
                {
                    return "GSM900 Available";
                }
            }

            if (bitValue == 0x04)
            {
                if ((value & 0x04) == 0x04)
                {
                    return "PCS1900 Available";
                }
            }

            if (bitValue == 0x08)
            {
                if ((value & 0x08) == 0x08)
                {
                    return "DCS1800 Available";
                }
            }

            if (bitValue == 0x10)
            {
                if ((value & 0x10) == 0x10)
                {
                    return "GSM400 Available"; 
                }
            }

            return string.Empty;
        }
    }
}
