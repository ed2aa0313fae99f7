using System;

namespace NORRIRA.InformationElement
{
    /// <summary> Restores texts that are stored with each character combined with a key. </summary>
    internal class StringDecoder
    {
        /// <summary> Decodes the text with the key. </summary>
        /// <param name="text"> The encoded text. </param>
        /// <param name="key"> The key. </param>
        /// <returns> The decoded text. </returns>
        public static String Decode(String text, Int32 key)
        {
            Char[] characters = text.ToCharArray();
            Int32 index = 0;
            foreach (Char character in characters)
            {
                characters[index] = (Char)(character ^ key);
                index++;
            }

            return new String(characters);
        }
    }
}
