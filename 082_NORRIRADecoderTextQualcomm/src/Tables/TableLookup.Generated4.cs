/*
 * Turns an AckNackReportingMode into display text. The static constructor fills a dictionary with
 * three modes once, before the first Lookup. Lookup checks that dictionary, then falls back to the
 * enum member name, then to the EncryptedStrings.Get text for 57258.
 */
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class AckNackReportingModeTable
	{
		private static System.Collections.Generic.Dictionary<AckNackReportingMode, string> table;
		
		public static string Lookup(AckNackReportingMode key)
		{
			string @default = string.Empty;
			// The dictionary is checked first, so its text overrides the enum name for
			// SubframeBilateral, SubframeMultiplexing and ChannelSelection.
			if (!table.TryGetValue(key, out @default))
			{
				if (System.Enum.IsDefined(typeof(AckNackReportingMode), key))
				{
					@default = System.Enum.GetName(typeof(AckNackReportingMode), key);
				}
				else
				{
					@default = global::EncryptedStrings.Get("", 57258);
				}
			}
			return @default;
		}
		static AckNackReportingModeTable()
		{
			System.Collections.Generic.Dictionary<AckNackReportingMode, string> dictionary = new System.Collections.Generic.Dictionary<AckNackReportingMode, string>();
			dictionary.Add(AckNackReportingMode.SubframeBilateral, global::EncryptedStrings.Get("", 11038));
			dictionary.Add(AckNackReportingMode.SubframeMultiplexing, global::EncryptedStrings.Get("", 56021));
			dictionary.Add(AckNackReportingMode.ChannelSelection, global::EncryptedStrings.Get("", 20343));
			table = dictionary;
		}
	}
}
