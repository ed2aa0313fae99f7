/*
 * Hex formatting and byte pattern search over byte arrays.
 */
using System.Text;

namespace NORRIRA.Equipment.Caltavel.Utilities
{
    public static class Utility
    {
        /// <summary>
        /// Emits two uppercase hex digits for each of the first count bytes; count must not exceed
        /// byteArray.Length.
        /// </summary>
        public static string ByteArrayToHexString(byte[] byteArray, int count)
        {
            var sb = new StringBuilder();
            for (var i = 0; i < count; i++)
            {
                sb.Append(byteArray[i].ToString("X2", System.Globalization.CultureInfo.InvariantCulture));
                sb.Append("");
                // A space follows every 20th byte, so 45 bytes get spaces after bytes 20 and 40.
                if ((i + 1) % 20 == 0)
                    sb.Append(" ");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns the first index at or after startIndex where the whole pattern matches, else -1;
        /// pattern must be nonempty because pattern[0] is read.
        /// </summary>
        public static int FindPatternInArray(byte[] theArray, byte[] pattern, int startIndex)
        {
            var found = false;
            if (startIndex < theArray.Length)
            {
                for (var i = startIndex; i < theArray.Length; i++)
                {
                    if (pattern[0] != theArray[i])
                    {
                        continue;
                    }
                    found = true;
                    var patPos = 1;
                    for (var arrayPos = i + 1; patPos < pattern.Length; arrayPos++)
                    {
                        // A match running past the array end fails; with array {1,2,1,3} and
                        // pattern {1,3}, i=0 fails at 2 and i=2 matches, so the result is 2.
                        if (arrayPos >= theArray.Length || pattern[patPos] != theArray[arrayPos])
                        {
                            found = false;
                            break;
                        }
                        patPos++;
                    }
                    if (found)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }
    }
}
