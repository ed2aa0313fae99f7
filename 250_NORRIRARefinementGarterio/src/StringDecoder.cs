/*
 * Returns a new string in which each character of the input is XORed with an integer key.
 */
namespace NORRIRA.Refinement.Garterio
{
    internal class StringDecoder
    {
        public static string Decode(string encoded, int key)
        {
            char[] chrArray = encoded.ToCharArray();
            int num = 0;
            foreach (char ch in chrArray)
            {
                // The cast to char keeps only the low 16 bits of the key.
                chrArray[num] = (char) (ch ^ key);
                num++;
            }
            return new string(chrArray);
        }
    }
}
