/*
 * XORs each character with key and keeps the low 16 bits, so applying it twice with one key
 * restores the input.
 */
namespace NORRIRA.Equipment.Dorleren.Configuration
{
    internal class StringDecoder
    {
        public static string Decode(string value, int key)
        {
            char[] characters = value.ToCharArray();
            int i = 0;
            foreach (char c in characters)
            {
                characters[i] = (char)(c ^ key);
                i++;
            }
            return new string(characters);
        }
    }
}
