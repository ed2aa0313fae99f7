/*
 * Maps a PuschHoppingMode to display text through a two-entry dictionary built once in the static
 * constructor.
 */
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class PuschHoppingModeTable
	{
		private static System.Collections.Generic.Dictionary<PuschHoppingMode, string> table;
		
		public static string Lookup(PuschHoppingMode key)
		{
			string @default = string.Empty;
			if (!table.TryGetValue(key, out @default))
			{
				// Any named member without a dictionary entry reaches this branch and prints its
				// own member name; numbers that name no member fall through to the
				// EncryptedStrings.Get text for 57258.
				if (System.Enum.IsDefined(typeof(PuschHoppingMode), key))
				{
					@default = System.Enum.GetName(typeof(PuschHoppingMode), key);
				}
				else
				{
					@default = global::EncryptedStrings.Get("", 57258);
				}
			}
			return @default;
		}
		static PuschHoppingModeTable()
		{
			System.Collections.Generic.Dictionary<PuschHoppingMode, string> dictionary = new System.Collections.Generic.Dictionary<PuschHoppingMode, string>();
			dictionary.Add(PuschHoppingMode.InterSubframe, global::EncryptedStrings.Get("", 38724));
			dictionary.Add(PuschHoppingMode.IntraAndInterSubframe, global::EncryptedStrings.Get("", 48200));
			table = dictionary;
		}
	}
}
