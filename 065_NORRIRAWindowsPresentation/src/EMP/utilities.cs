/*
 * Provides a per-character XOR transform of a string with an integer key, plus a static method
 * with an empty body.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace NORRIRA.Windows.Presentation.EMP
{
    class StringXor
    {
        public static string Decode(string text, int key)
        {
            char[] chars = text.ToCharArray();
            int index = 0;

            foreach (char ch in chars)
            {
                // The XOR result is cast to char, which keeps its low 16 bits, so calling Decode
                // again with the same key restores the input.
                chars[index] = (char)(ch ^ key);

                index++;
            }

            return new string(chars);
        }
    }

    class NoOperation
    {
        public static void Run(int value)
        {
        }
    }
}
