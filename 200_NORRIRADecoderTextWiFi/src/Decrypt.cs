namespace NORRIRA.Decoder.Text.WiFi
{
  /// <summary>
  /// Decodes the encoded text constants of this assembly
  /// </summary>
  internal class Decrypt
  {
    /// <summary>
    /// Decodes a text by combining each character with the key
    /// </summary>
    /// <param name="text">Encoded text</param>
    /// <param name="key">Key</param>
    /// <returns>Decoded text</returns>
    public static string Decode(string text, int key)
    {
      char[] charArray = text.ToCharArray();
      int index = 0;
      foreach (char ch in charArray)
      {
        charArray[index] = (char) (ch ^ key);
        ++index;
      }
      return new string(charArray);
    }
  }
}
