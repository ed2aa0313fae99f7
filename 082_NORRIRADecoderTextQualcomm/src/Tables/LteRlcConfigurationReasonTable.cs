using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;                         // For LteRlcConfigurationReason

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LteRlcConfigurationReasonTable
	{
		private static Dictionary<LteRlcConfigurationReason, string> table;

		public static string Lookup(LteRlcConfigurationReason key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				if (Enum.IsDefined(typeof(LteRlcConfigurationReason), key))
				{
					text = Enum.GetName(typeof(LteRlcConfigurationReason), key);
				}
				else
				{
					text = StringDecoder.Decode("", 57258);
				}
			}
			return text;
		}

		static LteRlcConfigurationReasonTable()
		{
			Dictionary<LteRlcConfigurationReason, string> dictionary = new Dictionary<LteRlcConfigurationReason, string>();
			dictionary.Add(LteRlcConfigurationReason.NewAMDorUMDLolch, StringDecoder.Decode("", 9620));
			dictionary.Add(LteRlcConfigurationReason.NewAMDorUMDEollch, StringDecoder.Decode("", 60383));
			dictionary.Add(LteRlcConfigurationReason.Handover, StringDecoder.Decode("", 55550));
			dictionary.Add(LteRlcConfigurationReason.RadioLink, StringDecoder.Decode("", 32696));
			dictionary.Add(LteRlcConfigurationReason.MaxRetransmission, StringDecoder.Decode("", 56696));
			table = dictionary;
		}
	}
}
