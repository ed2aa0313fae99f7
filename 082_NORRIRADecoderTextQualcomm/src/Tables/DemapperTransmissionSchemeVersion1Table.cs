using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;                         // For DemapperTransmissionSchemeVersion1

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DemapperTransmissionSchemeVersion1Table
	{
		private static Dictionary<DemapperTransmissionSchemeVersion1, string> table;

		public static string Lookup(DemapperTransmissionSchemeVersion1 key)
		{
			string parameter = string.Empty;
			if (!table.TryGetValue(key, out parameter))
			{
				if (Enum.IsDefined(typeof(DemapperTransmissionSchemeVersion1), key))
				{
					parameter = Enum.GetName(typeof(DemapperTransmissionSchemeVersion1), key);
				}
				else
				{
					parameter = StringDecoder.Decode("", 57258);
				}
			}
			return parameter;
		}

		static DemapperTransmissionSchemeVersion1Table()
		{
			Dictionary<DemapperTransmissionSchemeVersion1, string> dictionary = new Dictionary<DemapperTransmissionSchemeVersion1, string>();
			dictionary.Add(DemapperTransmissionSchemeVersion1.SISO, StringDecoder.Decode("", 39696));
			dictionary.Add(DemapperTransmissionSchemeVersion1.TD, StringDecoder.Decode("ȵȓȀȏȒȌȈȕɁȅȈȗȄȓȒȈȕȘ", 609));
			dictionary.Add(DemapperTransmissionSchemeVersion1.CDD, StringDecoder.Decode("", 4185));
			dictionary.Add(DemapperTransmissionSchemeVersion1.OL, StringDecoder.Decode("", 53722));
			dictionary.Add(DemapperTransmissionSchemeVersion1.CL, StringDecoder.Decode("", 13507));
			dictionary.Add(DemapperTransmissionSchemeVersion1.MIXED_CDD_AND_TD, StringDecoder.Decode("", 14881));
			dictionary.Add(DemapperTransmissionSchemeVersion1.UNIFORM_TRANSMIT, StringDecoder.Decode("", 1241));
			table = dictionary;
		}
	}
}
