/*
 * Turns a bit position in a logging or event mask into a hexadecimal code string, or returns the
 * not-enabled literal when the option byte is zero. Bits inside each mask byte are numbered from
 * the most significant bit down.
 */
using System.Globalization;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    internal static class Private
    {
        //Calculates the log code from a logging mask bit; option 0 means not enabled.
        internal static string CalculateLogCodeFromLoggingMaskBit(byte option,int index, ushort baseLogCode )
        {
            int localMask;
            if (option == 0)
            {
                return Literal.NotEnabled;
            }
            else
            {
                // Flips the bit's place inside its byte. For index 10 and base 0x1000: 7 - 2 = 5,
                // byte 1 gives 8 + 5 = 13, so the result is "0x100D".
                localMask = 7- index % 8;
            }
            int  logBitMaskBaseOffset = index / 8;
            int  offsetFromBase = (int)(logBitMaskBaseOffset *8 + localMask);
            int  currentLogCode = baseLogCode + offsetFromBase;
            return string.Format(CultureInfo.InvariantCulture, "0x{0:X}", currentLogCode);
        }

        internal static string CalculateEventCodeFromMask(byte option, int index)
        {
            if (option != 0)
            {
                // Same mapping without a base. Index 3 gives 7 - 3 = 4, in byte 0, so the result
                // is "0x4".
                int mask = 7 - index % 8;
                int byteIndex = index / 8;
                int offset = (byteIndex * 8 + mask);
                return string.Format(CultureInfo.InvariantCulture, "0x{0:X}", offset);
            }
            else
            {
                return Literal.NotEnabled;
            }
        }
    }
    
        
}
