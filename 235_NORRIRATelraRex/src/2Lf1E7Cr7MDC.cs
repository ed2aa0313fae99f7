/*
 * Encodes a string by XORing each character with an integer key; running the output through again
 * with the same key gives back the original text.
 */
using NORRIRA.Business;
using NORRIRA.Integration.Base;
using NORRIRA.DataModel;
using NORRIRA.Core;

namespace NORRIRA.TelraRex
{
    using NORRIRA.Business;
    using NORRIRA.Integration.Base;
    using NORRIRA.DataModel;

    using NORRIRA.Core;

    internal class FillerHelper
    {
        public static void Fill(int value)
        {
            value = unchecked(4 + 3);
        }
    }

    internal class XorCipher
    {
        public static string Apply(string text, int key)
        {
            // initialisierung
            char[] chars = text.ToCharArray();
            // foreach gives no position, so index follows it to write each result back into the
            // same array.
            int index = 0;
            // schleife (XOR verschlüsselung)
            foreach (char current in chars)
            {
                // The cast keeps only the low 16 bits of the XOR, so 'A' (65) with key 1 becomes
                // '@' (64).
                chars[index] = (char)(current ^ key);
                index += 1;
            }
            // returns result value
            return new string(chars);
        }
    }
}
