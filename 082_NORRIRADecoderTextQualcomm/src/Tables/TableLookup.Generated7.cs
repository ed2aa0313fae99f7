/*
 * Maps an MtchAction to display text. VerticalScan and HorizontalScan come from a dictionary
 * filled once by the static constructor, other named members print their enum name, and unnamed
 * values print the EncryptedStrings.Get text for 57258.
 */
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class MtchActionTable
	{
		private static System.Collections.Generic.Dictionary<MtchAction, string> table;
		
		public static string Lookup(MtchAction key)
		{
			string @default = string.Empty;
			if (!table.TryGetValue(key, out @default))
			{
				if (System.Enum.IsDefined(typeof(MtchAction), key))
				{
					@default = System.Enum.GetName(typeof(MtchAction), key);
				}
				else
				{
					@default = global::EncryptedStrings.Get("", 57258);
				}
			}
			return @default;
		}
		/// <summary>
		/// Runs once before the first Lookup; if an Add here threw on a duplicate key, every later
		/// use of the class would fail to initialize.
		/// </summary>
		static MtchActionTable()
		{
			System.Collections.Generic.Dictionary<MtchAction, string> dictionary = new System.Collections.Generic.Dictionary<MtchAction, string>();
			dictionary.Add(MtchAction.VerticalScan, global::EncryptedStrings.Get("", 54864));
			dictionary.Add(MtchAction.HorizontalScan, global::EncryptedStrings.Get("", 42635));
			table = dictionary;
		}
	}
}
