/*
 * Maps uint codes 0 and 1 to display text from a dictionary built once by the static constructor;
 * every other code, for example 2, falls back to the text from EncryptedStrings.Get with 57258.
 */
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class FORMAT_BITTable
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
		static FORMAT_BITTable()
		{
			System.Collections.Generic.Dictionary<uint, string> dictionary = new System.Collections.Generic.Dictionary<uint, string>();
			dictionary.Add(0u, global::EncryptedStrings.Get("", 26774));
			dictionary.Add(1u, global::EncryptedStrings.Get("", 48050));
			table = dictionary;
		}
	}
}
