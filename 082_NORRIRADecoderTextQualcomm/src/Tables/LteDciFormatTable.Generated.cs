/*
 * Turns an LteDciFormat value into display text through a fixed dictionary that the static
 * constructor fills once, before the first Lookup. Lookup tries the dictionary first. It then
 * falls back to the enum member's own name, and finally to the text returned by
 * EncryptedStrings.Get with 57258 for values that name no member.
 */
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class LteDciFormatTable
	{
		private static System.Collections.Generic.Dictionary<LteDciFormat, string> table;
		
		public static string Lookup(LteDciFormat key)
		{
			string @default = string.Empty;
			// On a miss, TryGetValue sets @default to null, so the empty-string start value never
			// reaches the caller; each miss path assigns a new value.
			if (!table.TryGetValue(key, out @default))
			{
				if (System.Enum.IsDefined(typeof(LteDciFormat), key))
				{
					@default = System.Enum.GetName(typeof(LteDciFormat), key);
				}
				else
				{
					@default = global::EncryptedStrings.Get("", 57258);
				}
			}
			return @default;
		}
		static LteDciFormatTable()
		{
			System.Collections.Generic.Dictionary<LteDciFormat, string> dictionary = new System.Collections.Generic.Dictionary<LteDciFormat, string>();
			dictionary.Add(LteDciFormat.Type0, global::EncryptedStrings.Get("", 56346));
			dictionary.Add(LteDciFormat.Type1, global::EncryptedStrings.Get("", 6807));
			dictionary.Add(LteDciFormat.Type2, global::EncryptedStrings.Get("", 38139));
			dictionary.Add(LteDciFormat.Type3, global::EncryptedStrings.Get("", 48893));
			dictionary.Add(LteDciFormat.Type4, global::EncryptedStrings.Get("", 43568));
			dictionary.Add(LteDciFormat.Type5, global::EncryptedStrings.Get("", 47195));
			dictionary.Add(LteDciFormat.Type6, global::EncryptedStrings.Get("", 47863));
			dictionary.Add(LteDciFormat.Type7, global::EncryptedStrings.Get("", 30854));
			dictionary.Add(LteDciFormat.Type8, global::EncryptedStrings.Get("", 57635));
			dictionary.Add(LteDciFormat.Type9, global::EncryptedStrings.Get("", 39604));
			dictionary.Add(LteDciFormat.Type10, global::EncryptedStrings.Get("", 24995));
			// Type10 through Type14 all use the same lookup number, 24995, so these five formats
			// print identical text.
			dictionary.Add(LteDciFormat.Type11, global::EncryptedStrings.Get("", 24995));
			dictionary.Add(LteDciFormat.Type12, global::EncryptedStrings.Get("", 24995));
			dictionary.Add(LteDciFormat.Type13, global::EncryptedStrings.Get("", 24995));
			dictionary.Add(LteDciFormat.Type14, global::EncryptedStrings.Get("", 24995));
			table = dictionary;
		}
	}
}
