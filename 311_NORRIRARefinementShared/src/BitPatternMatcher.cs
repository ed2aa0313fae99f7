namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;

    /// <summary>
    /// Written: the bit pattern test that RtpInterruptionTimeComposer uses to find GSM silence descriptor (SID) frames,
    /// which stood nowhere; made from its callers. A payload matches when every listed bit has the given value (the
    /// SID code word: all ones for HR and EFR, all zeros for FR). Bits are counted from 0 at the most significant bit
    /// of the first byte (guess: the order of the RTP payload formats of RFC 3551). A payload too short to hold a
    /// listed bit does not match.
    /// </summary>
    internal sealed class BitPatternMatcher
    {
        private readonly bool bitValue;
        private readonly int[] bitPositions;

        internal BitPatternMatcher(bool bitValue, int[] bitPositions)
        {
            this.bitValue = bitValue;
            this.bitPositions = bitPositions;
        }

        internal bool IsMatch(IList<byte> data)
        {
            foreach (int position in bitPositions)
            {
                int byteIndex = position / 8;
                if (data == null || byteIndex >= data.Count)
                {
                    return false;
                }

                bool isSet = (data[byteIndex] & (0x80 >> (position % 8))) != 0;
                if (isSet != bitValue)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
