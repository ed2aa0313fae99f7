namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// Helper for for conversion of the proprietary <see href="http://en.wikipedia.org/wiki/Binary-coded_decimal">
    /// Binary Coded Decimal</see> formats used by Quavilor
    /// </summary>
    internal static class BcdHelper
    {
        /// <summary>
        /// Convert the BCD number int to an ushort
        /// </summary>
        /// <param name="bcdNum">The BCD num</param>
        /// <returns>The numeric representation</returns>
        internal static ushort BcdToDecimal(int bcdNum)
        {
            const int MaxDigit = 100;
            const int MidDigit = 10;

            int hundreads = DigitAt(2, bcdNum);
            int tens = DigitAt(1, bcdNum);
            int units = DigitAt(0, bcdNum);

            int bcdAsDecima = (MaxDigit * hundreads) + (MidDigit * tens) + units;
            return (ushort)bcdAsDecima;
        }

        /// <summary>
        /// Returns the digit at the specified position in the num.
        /// </summary>
        /// <param name="pos">The pos.</param>
        /// <param name="bcdNum">The BCD num.</param>
        /// <returns>The Digt</returns>
        internal static int DigitAt(int pos, int bcdNum)
        {
            const int NibbleSize = 4;
            int result = (bcdNum & (0xF << (pos * NibbleSize))) >> (pos * NibbleSize);
            if (result >= 10)
            {
                return 0;
            }
            else
            {
                return result;
            }
        }
    }
}
