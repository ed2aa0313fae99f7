namespace NORRIRA.Decoder.Text.Pesq
{
	/// <summary>
	/// The name under which the formatters read their encoded texts; they are applied by this assembly's own cipher.
	/// </summary>
	internal static class EncodedStrings
	{
		public static string Decode(string text, int key)
		{
			return XorStringCipher.Apply(text, key);
		}
	}
}
