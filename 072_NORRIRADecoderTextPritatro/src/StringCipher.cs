/*
 * Returns a copy of the text with each character XORed with the key, keeping only the low 16 bits
 * of each result.
 */
using System.Text;

namespace NORRIRA.Decoder.Text.Pritatro
{
    class StringCipher
    {
        public static string Decode(string text, int key)
        {
            char[] chars = text.ToCharArray();
            int i = 0;
            foreach (char c in chars)
            {
                chars[i] = (char)(c ^ key);
                i++;
            }
            return new string(chars);
        }
    }
}
