/*
 * Maps an SfType to display text, with InterFrequency, SystemA, SystemB and Unbalanced held in a
 * dictionary filled once by the static constructor.
 */
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class SfTypeTable
	{
		private static System.Collections.Generic.Dictionary<SfType, string> table;
		
		public static string Lookup(SfType key)
		{
			string @default = string.Empty;
			if (!table.TryGetValue(key, out @default))
			{
				// Enum.IsDefined only accepts values that match a named member exactly. A value
				// cast from an arbitrary number therefore skips the name step and gets the
				// EncryptedStrings.Get text for 57258.
				if (System.Enum.IsDefined(typeof(SfType), key))
				{
					@default = System.Enum.GetName(typeof(SfType), key);
				}
				else
				{
					@default = global::EncryptedStrings.Get("", 57258);
				}
			}
			return @default;
		}
		static SfTypeTable()
		{
			System.Collections.Generic.Dictionary<SfType, string> dictionary = new System.Collections.Generic.Dictionary<SfType, string>();
			dictionary.Add(SfType.InterFrequency, global::EncryptedStrings.Get("", 27643));
			dictionary.Add(SfType.SystemA, global::EncryptedStrings.Get("", 27853));
			dictionary.Add(SfType.SystemB, global::EncryptedStrings.Get("", 15626));
			dictionary.Add(SfType.Unbalanced, global::EncryptedStrings.Get("", 38937));
			table = dictionary;
		}
	}
}
