namespace NORRIRA.Decoder.Text.OnDeviceMtsi.BitMaskTables
{
    using System.CodeDom.Compiler;

    /// <summary>Generated together with a customized mapper that uses a bitmasked parameter as a lookup value.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AmrWbCodecRateBitMaskTable
    {
        /// <summary>Retrieves text that corresponds to the indicated number and bit position which
        /// either exactly corresponds to an indicated value or has a bit match with an indicated
        /// value.
        /// </summary>
        /// <param name="bitNo">A bit number. Bit number 0 is the lowest order bit.</param>
        /// <param name="value">A value that can match a specific bit from 0 to 8.</param>
        /// <returns>Text which fulfills the lookup criteria; "No data" if value is 0; otherwise, an empty string.</returns>
        public static string Lookup(int bitNo, uint value)
        {
            uint bitValue = (uint)1 << bitNo;

            if (value == 0)
            {
                return "No data";
            }

            if (bitValue == 1 && ((value & 1) == 1))
            {
                return "5.85 kbps";
            }

            if (bitValue == 2 && ((value & 2) == 2))
            {
                return "6.6 kbps";
            }

            if (bitValue == 4 && ((value & 4) == 4))
            {
                return "8.00 kbps";
            }

            if (bitValue == 8 && ((value & 8) == 8))
            {
                return "12.65 kbps";
            }

            if (bitValue == 16 && ((value & 16) == 16))
            {
                return "15.85 kbps";
            }

            if (bitValue == 32 && ((value & 32) == 32))
            {
                return "18.25 kbps";
            }

            if (bitValue == 64 && ((value & 64) == 64))
            {
                return "23.05 kbps";
            }

            if (bitValue == 128 && ((value & 128) == 128))
            {
                return "23.85 kbps";
            }

            if (bitValue == 256 && ((value & 256) == 256))
            {
                return "24.0 kbps";
            }

            return string.Empty;
        }
    }
}
