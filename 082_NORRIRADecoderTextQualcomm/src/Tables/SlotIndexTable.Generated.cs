/*
 * Maps a SlotIndex to display text. First, Second and Both have dictionary entries built once by
 * the static constructor, any other named member prints its enum name, and a number that names no
 * member prints the text from EncryptedStrings.Get with 57258.
 */
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class SlotIndexTable
	{
		private static System.Collections.Generic.Dictionary<SlotIndex, string> table;
		
		public static string Lookup(SlotIndex key)
		{
			string @default = string.Empty;
			if (!table.TryGetValue(key, out @default))
			{
				if (System.Enum.IsDefined(typeof(SlotIndex), key))
				{
					@default = System.Enum.GetName(typeof(SlotIndex), key);
				}
				else
				{
					@default = global::EncryptedStrings.Get("", 57258);
				}
			}
			return @default;
		}
		static SlotIndexTable()
		{
			System.Collections.Generic.Dictionary<SlotIndex, string> dictionary = new System.Collections.Generic.Dictionary<SlotIndex, string>();
			dictionary.Add(SlotIndex.First, global::EncryptedStrings.Get("", 27900));
			dictionary.Add(SlotIndex.Second, global::EncryptedStrings.Get("", 24881));
			dictionary.Add(SlotIndex.Both, global::EncryptedStrings.Get("", 5504));
			// A duplicate key above would make Add throw, and the type would then fail to
			// initialize on every use.
			table = dictionary;
		}
	}
}
