/*
 * XORs each character of a string with an integer key, so applying the same key again restores the
 * input.
 */
namespace NORRIRA.Decoder.Text.Qualcomm
{
    class StringCipher
    {
        public static string Decode(string text, int key)
        {
            char[] chars = text.ToCharArray();
            int index = 0;
            foreach (char ch in chars)
            {
                // Only the key's low 16 bits survive the char cast; for example, 'A' (65) XOR 1
                // gives '@' (64).
                chars[index] = (char)(ch ^ key);
                index++;
            }
            return new string(chars);
        }
    }
}
