/*
 * Holds a no-op method and a per-character XOR string transform; applying the same key twice
 * restores the text.
 */
namespace NORRIRA.Decoder.Text.Pelrebex
{
    internal class NoOperation { public static void Run(int value) { } }
    /// <summary>
    /// Only the key's low 16 bits matter, because unchecked truncates each XOR result to a char
    /// instead of throwing.
    /// </summary>
    internal class XorText { public static string Apply(string text, int key) { char[] characters = text.ToCharArray(); int index = 0; foreach (char character in characters) { characters[index] = unchecked((char)(character ^ key)); index++; } return new string(characters); } }
}
