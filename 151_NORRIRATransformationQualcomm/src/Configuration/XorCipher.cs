/*
 * XORs each character of a string with an integer key and returns the result as a new string.
 */
namespace NORRIRA.Transformation.Qualcomm.Configuration {
    internal class XorCipher {
        public static string Apply(string text, int key) {
            char[] characters = text.ToCharArray();
            int index = 0;
            foreach (char character in characters) {
                // Only the key's low 16 bits reach the char, so applying the same key again
                // restores the text.
                characters[index] = (char)(((int)character) ^ key);
                index++;
            }
            return new string(characters);
        }
    }
}
