/*
 * Decode XORs every character of text with the low 16 bits of key, so running it again with the
 * same key gives back the input.
 */
namespace NORRIRA.MosCalculator.Common
{
    class XorStringDecoder
    {
        public static string Decode(string text, int key)
        {
            char[] asd = text.ToCharArray();
            int count = 0;
            foreach (char c in asd)
            {
                asd[count] = (char)(c ^ key);
                count++;
            }

            return new string(asd);
        }
    }
}
