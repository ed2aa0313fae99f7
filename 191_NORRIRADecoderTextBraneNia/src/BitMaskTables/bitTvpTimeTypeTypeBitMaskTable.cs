namespace NORRIRA.Decoder.Text.BraneNia.BitMaskTables
{
    using System;

    /// <summary>
    /// Bitmask table for BraneNia TvpTimeTypeTypeBitMaskTable.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class bitTvpTimeTypeTypeBitMaskTable
    {
        /// <summary>
        /// Method doing a lookup in the table for bit values.
        /// If a value is returned it means that the bit was set to 1.
        /// Empty string return means the bit was not set to 1.
        /// </summary>
        /// <param name="bitNo">Bit number.</param>
        /// <param name="value">Value.</param>
        /// <returns>Bitmask value description string.</returns>
        public static String Lookup(Int32 bitNo, UInt32 value)
        {
            Int32 bitValue = 0x0000001 << bitNo;

            if (bitValue == 0x01)
            {
                if ((value & 0x01) == 0x01)
                {
                    return "Localtime";
                }
            }

            if (bitValue == 0x02)
            {
                if ((value & 0x02) == 0x02)
                {
                    return "UTC";
                }
            }

            if (bitValue == 0x04)
            {
                if ((value & 0x04) == 0x04)
                {
                    return "Timezone";
                }
            }
            
            if (bitValue == 0x08)
            {
                if ((value & 0x08) == 0x08)
                {
                    return "Daylightsaving";
                }
            }

            if (bitValue == 0x10)
            {
                if ((value & 0x10) == 0x10)
                {
                    return "Timezone Changed";
                }
            }

            if (bitValue == 0x20)
            {
                if ((value & 0x20) == 0x20)
                {
                    return "Daylightsaving Changed";
                }
            }
            
            return string.Empty;
        }
    }
}
