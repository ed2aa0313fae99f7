namespace NORRIRA.Decoder.Text.BraneNia.BitMaskTables
{
    using System;

    /// <summary>
    /// GsmAdjacentScanModeBitMaskTable (00000005).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GsmAdjacentScanModeBitMaskTable
    {
        /// <summary>
        /// Lookup method for GsmAdjacentScanMode bitmask values.
        /// </summary>
        /// <param name="bitNo">Index number in bitmask.</param>
        /// <param name="value">Bit / Bitmap value from message.</param>
        /// <returns>String value description of key.</returns>
        public static string Lookup(int bitNo, uint value)
        {
            if (value == 0)
            {
                return "Not available";
            }

            int bitValue = 0x0000001 << bitNo;

            if (bitValue == 0x01 && ((value & 0x01) == 0x01))
            {
                return "Informal measurements only";
            }

            if (bitValue == 0x02 && ((value & 0x02) == 0x02))
            {
                return "RXLEV only";
            }

            if (bitValue == 0x04 && ((value & 0x04) == 0x04))
            {
                return "RXLEV and BSIC only";
            }

            if (bitValue == 0x08 && ((value & 0x08) == 0x08))
            {
                return "Full capable";
            }

            if (bitValue == 0x10 && ((value & 0x10) == 0x10))
            {
                return "Available bit";
            }

            if (bitValue == 0x20 && ((value & 0x20) == 0x20))
            {
                return "Concurrent RX";
            }

            return string.Empty;
        }
    }
}
