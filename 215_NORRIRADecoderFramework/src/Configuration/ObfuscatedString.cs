/*
 * Turns a string into another by XORing each character with an integer key, so applying it twice
 * with the same key restores the original text.
 */
using System;

namespace NORRIRA.Decoder.Framework.Configuration
{
    internal class ObfuscatedString
    {
        public static String Decode(String text, int key)
        {
            char[] characters = text.ToCharArray();
            int index = 0;
            foreach (char character in characters)
            {
                // The char cast keeps only the low 16 bits of the result, so only the key's low 16
                // bits matter.
                characters[index] = (char)((int)character ^ key);
                index += 1;
            }
            return new String(characters);
        }
    }
}
