/*
 * Returns a copy of the text with each UTF-16 char XORed with the key; the same key applied again
 * restores the original.
 */
using System.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using System.IO.Compression;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3Eps
{
    internal class XorText
    {
        public static string Apply(string text, int key)
        {
            char[] chars = text.ToCharArray();
            int i = 0;
            foreach (char c in chars)
            {
                // The cast keeps only the low 16 bits of key; for example 'A' (65) ^ 3 gives 'B'
                // (66).
                chars[i] = (char)(c ^ key);
                i++;
            }
            return new string(chars);
        }
    }
}
