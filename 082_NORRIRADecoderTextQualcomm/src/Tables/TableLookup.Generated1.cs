/*
 * Converts an LteNasEmmState to display text through a dictionary of eight states filled once by
 * the static constructor. A state that the enum names but the dictionary lacks prints its member
 * name, and a value the enum does not name comes back as an empty string.
 */
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class LteNasEmmStateTable
	{
		private static System.Collections.Generic.Dictionary<LteNasEmmState, string> table;
		
		public static string Lookup(LteNasEmmState key)
		{
			string @default = string.Empty;
			if (!table.TryGetValue(key, out @default))
			{
				if (System.Enum.IsDefined(typeof(LteNasEmmState), key))
				{
					@default = System.Enum.GetName(typeof(LteNasEmmState), key);
				}
				else
				{
					// The other tables in this namespace return the EncryptedStrings.Get text for
					// 57258 in this case. Here the undefined case returns an empty string instead,
					// so an unknown state yields no text at all.
					@default = "";
				}
			}
			return @default;
		}
		static LteNasEmmStateTable()
		{
			System.Collections.Generic.Dictionary<LteNasEmmState, string> dictionary = new System.Collections.Generic.Dictionary<LteNasEmmState, string>();
			dictionary.Add(LteNasEmmState.Emm_REGISTERED_NORMAL_SERVICE, global::EncryptedStrings.Get("", 11502));
			dictionary.Add(LteNasEmmState.Emm_REGISTERED_UPDATE_NEEDED, global::EncryptedStrings.Get("", 37853));
			dictionary.Add(LteNasEmmState.Emm_REGISTERED_NO_CELL_AVAILABLE, global::EncryptedStrings.Get("", 65385));
			dictionary.Add(LteNasEmmState.Emm_REGISTERED_ATTEMPTING_TO_UPDATE, global::EncryptedStrings.Get("", 3588));
			dictionary.Add(LteNasEmmState.Emm_REGISTERED_LIMITED_SERVICE, global::EncryptedStrings.Get("", 45807));
			dictionary.Add(LteNasEmmState.Emm_REGISTERED_PLMN_SEARCH, global::EncryptedStrings.Get("", 7907));
			dictionary.Add(LteNasEmmState.Emm_REGISTERED_ATTEMPTING_TO_UPDATE_MM, global::EncryptedStrings.Get("", 33510));
			dictionary.Add(LteNasEmmState.Emm_TRACKING_AREA_UPDATING_INITIATED, global::EncryptedStrings.Get("", 34872));
			table = dictionary;
		}
	}
}
