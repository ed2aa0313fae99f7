using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    internal static class L3TextHelper
    {
        /// <summary>
        /// Formats the keypad IE into a separate plain buffer with a new context and returns
        /// everything after the first "IA5 character: " label. Trailing CR, LF and spaces are
        /// trimmed first. The result is empty when ie is null or the label does not appear.
        /// </summary>
        internal static string FormatDtmfText(NORRIRA.Decoder.Messages.L3.IeKeypadFacility ie)
        {
            if (ie != null)
            {
                PlainFormatData formatData = new PlainFormatData();
                TextDecoderContext context = new TextDecoderContext(new DecoderContext());

                IeKeypadFacility.FormatIE(ie, formatData, context);
                const string searchText = "IA5 character: ";
                string buffer = formatData.FormattedMessage.TrimEnd('\r', '\n', ' ');
                int index = buffer.IndexOf(searchText, StringComparison.OrdinalIgnoreCase);
                if (index >= 0)
                {
                    return buffer.Substring(index + searchText.Length);
                }
            }

            return string.Empty;
        }

       /// <summary> Calculates the lower bound for a given bit pattern in an integer type.
        /// </summary>
        /// <param name="totalBitCount">The total number of bits in the type.</param>
        /// <param name="patternBitCount">The number of bits in the pattern.</param>
        /// <param name="patternValue">The pattern.</param>
        /// <returns>The value of the lower bound.</returns>
        internal static int CalculateLowerBoundForPattern(int totalBitCount, int patternBitCount, uint patternValue)
        {
            VerifyInputArguments(totalBitCount, patternBitCount, patternValue);

            // The pattern fills the top bits and zeros fill the rest. For 8 total bits and the
            // 3-bit pattern 5, the lower bound is 5 << 5 = 160.
            int numberOfZeros = totalBitCount - patternBitCount;
            int lowerBound = (int)(patternValue << numberOfZeros);

            return lowerBound;
        }

       /// <summary> Calculates the upper bound for a given bit pattern in an integer type.
        /// </summary>
        /// <param name="totalBitCount">The total number of bits in the type.</param>
        /// <param name="patternBitCount">The number of bits in the pattern.</param>
        /// <param name="patternValue">The pattern.</param>
        /// <returns>The value of the upper bound.</returns>
        internal static int CalculateUpperBoundForPattern(int totalBitCount, int patternBitCount, uint patternValue)
        {
            VerifyInputArguments(totalBitCount, patternBitCount, patternValue);

            int numberOfZeros = totalBitCount - patternBitCount;
            // The remaining low bits are all ones. For 8 bits and pattern 5 the upper bound is (6
            // << 5) - 1 = 191. With 32 total bits and the 1-bit pattern 1, both bounds come out
            // negative.
            int upperBound = (((int)patternValue + 1) << numberOfZeros) - 1;

            return upperBound;
        }

        /// <summary>
        /// Throws ArgumentException when the pattern is longer than the type, or when the value has
        /// bits set at or above patternBitCount.
        /// </summary>
        private static void VerifyInputArguments(int totalBitCount, int patternBitCount, uint patternValue)
        {
            if (totalBitCount < patternBitCount)
            {
                throw new ArgumentException("The bit pattern length can not be larger than the totalBitCount", "patternBitCount");
            }
            if (patternValue >= 1 << patternBitCount)
            {
                throw new ArgumentException("The bit pattern can not contain more than 'patternBitCount' number of bits", "patternValue");
            }
        }
    }
}
