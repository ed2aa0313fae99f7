/*
 * Maps raw uint codes 0 through 6 to display text held in a dictionary that the static constructor
 * fills once. Any other code, such as 7, gets the text from EncryptedStrings.Get with 57258. There
 * is no enum-name step, because the key is a plain number.
 */
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class EVTADOR_TYPETable
	{
		private static System.Collections.Generic.Dictionary<uint, string> table;
		
		public static string Lookup(uint key)
		{
			string @default = string.Empty;
			if (!table.TryGetValue(key, out @default))
			{
				@default = global::EncryptedStrings.Get("", 57258);
			}
			return @default;
		}
		static EVTADOR_TYPETable()
		{
			System.Collections.Generic.Dictionary<uint, string> dictionary = new System.Collections.Generic.Dictionary<uint, string>();
			dictionary.Add(0u, global::EncryptedStrings.Get("", 17384));
			dictionary.Add(1u, global::EncryptedStrings.Get("", 48480));
			dictionary.Add(2u, global::EncryptedStrings.Get("", 46347));
			dictionary.Add(3u, global::EncryptedStrings.Get("", 51617));
			dictionary.Add(4u, global::EncryptedStrings.Get("", 25982));
			dictionary.Add(5u, global::EncryptedStrings.Get("", 38546));
			dictionary.Add(6u, global::EncryptedStrings.Get("", 22892));
			table = dictionary;
		}
	}
}
