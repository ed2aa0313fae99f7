/*
 * XORs every character of a string with one key; applying it again with that key restores the
 * text.
 */
namespace NORRIRA.Equipment.Data.Unsafe
{
    class StringXor
    {
        public static string Apply(string text, int key)
        {
            var chars = text.ToCharArray();
            var position = 0;

            foreach (var cc in chars)
            {
                // The char cast keeps only the low 16 bits, so higher key bits have no effect.
                chars[position] = (char)(cc ^ key);
                position++;
            }

            return new string(chars);
        }
    }
}
