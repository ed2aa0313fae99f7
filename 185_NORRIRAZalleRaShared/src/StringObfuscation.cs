namespace NORRIRA.ZalleRa.Shared
{
    /// <summary>
    /// Restores text stored in encoded form.
    /// </summary>
    internal static class StringObfuscation
    {
        /// <summary>
        /// Decodes the text by applying the key to each character.
        /// </summary>
        /// <param name="text">
        /// The encoded text.
        /// </param>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <returns>
        /// The decoded text.
        /// </returns>
        public static string Decode(string text, int key)
        {
            char[] characters = text.ToCharArray();
            for (int index = 0; index < characters.Length; index++)
            {
                characters[index] = (char)(characters[index] ^ key);
            }

            return new string(characters);
        }
    }
}
