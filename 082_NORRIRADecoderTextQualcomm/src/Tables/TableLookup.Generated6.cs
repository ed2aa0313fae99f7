/*
 * Maps a Qualcomm3BitLteMeasurementBandWidth to display text. Six bandwidth members have entries
 * in a dictionary that the static constructor fills once before the first Lookup. Lookup tries
 * that dictionary, then the enum member name, then the EncryptedStrings.Get text for 57258.
 */
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class Qualcomm3BitLteMeasurementBandWidthTable
	{
		private static System.Collections.Generic.Dictionary<Qualcomm3BitLteMeasurementBandWidth, string> table;
		
		public static string Lookup(Qualcomm3BitLteMeasurementBandWidth key)
		{
			string @default = string.Empty;
			// For example, Bw10 returns the text stored for 20962, while a numeric value outside
			// the enum's named members misses both the dictionary and the name step.
			if (!table.TryGetValue(key, out @default))
			{
				if (System.Enum.IsDefined(typeof(Qualcomm3BitLteMeasurementBandWidth), key))
				{
					@default = System.Enum.GetName(typeof(Qualcomm3BitLteMeasurementBandWidth), key);
				}
				else
				{
					@default = global::EncryptedStrings.Get("", 57258);
				}
			}
			return @default;
		}
		static Qualcomm3BitLteMeasurementBandWidthTable()
		{
			System.Collections.Generic.Dictionary<Qualcomm3BitLteMeasurementBandWidth, string> dictionary = new System.Collections.Generic.Dictionary<Qualcomm3BitLteMeasurementBandWidth, string>();
			dictionary.Add(Qualcomm3BitLteMeasurementBandWidth.Bw1_4, global::EncryptedStrings.Get("", 31306));
			dictionary.Add(Qualcomm3BitLteMeasurementBandWidth.Bw3, global::EncryptedStrings.Get("", 62605));
			dictionary.Add(Qualcomm3BitLteMeasurementBandWidth.Bw5, global::EncryptedStrings.Get("", 54168));
			dictionary.Add(Qualcomm3BitLteMeasurementBandWidth.Bw10, global::EncryptedStrings.Get("", 20962));
			dictionary.Add(Qualcomm3BitLteMeasurementBandWidth.Bw15, global::EncryptedStrings.Get("", 15529));
			dictionary.Add(Qualcomm3BitLteMeasurementBandWidth.Bw20, global::EncryptedStrings.Get("", 19949));
			// The table is set only once all six entries are in place.
			table = dictionary;
		}
	}
}
