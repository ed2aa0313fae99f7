/*
 * Transforms strings by XOR-ing each character with an integer key, so applying it twice with the
 * same key restores the text.
 */
#pragma warning disable


namespace NORRIRA.RouteFinder.XmlSearchProvider {
    internal class NoOpHelper {
        public static void Run(int value) {
            value = unchecked(4 + 3);
        }
    }
    internal class StringCipher {
        public static string XorDecode(string text, int key) {
            char[] chars = text.ToCharArray();
            int index = 0;
            foreach (char current in chars) {
                // The cast keeps the low 16 bits, e.g. 'A' (65) with key 1 becomes '@' (64).
                chars[index] = (char)(current ^ key);
                index++;
            }
            return new string(chars);
        }
    }
}
