/*
 * XORs each character with one key, so decoding twice with the same key restores the text.
 */
namespace NORRIRA.Refinement.Dorleren
{
    class StringXorDecoder
    {
        public static string Decode(string text, int key)
        {
            var chars = text.ToCharArray();
            var index = 0;
            foreach (var character in chars)
            {
                // The char cast keeps only the key's low 16 bits.
                chars[index] = (char)(character ^ key);
                index++;
            }

            return new string(chars);
        }
    }
}
