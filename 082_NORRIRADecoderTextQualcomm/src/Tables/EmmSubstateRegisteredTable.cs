using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;                         // For EmmSubstateRegistered

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EmmSubstateRegisteredTable
	{
		private static Dictionary<EmmSubstateRegistered, string> table;

		public static string Lookup(EmmSubstateRegistered key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				if (Enum.IsDefined(typeof(EmmSubstateRegistered), key))
				{
					text = Enum.GetName(typeof(EmmSubstateRegistered), key);
				}
				else
				{
					text = "";
				}
			}
			return text;
		}

		static EmmSubstateRegisteredTable()
		{
			Dictionary<EmmSubstateRegistered, string> dictionary = new Dictionary<EmmSubstateRegistered, string>();
			dictionary.Add(EmmSubstateRegistered.NORMAL_SERVICE, StringDecoder.Decode("", 28033));
			dictionary.Add(EmmSubstateRegistered.LIMITED_SERVICE, StringDecoder.Decode("", 19120));
			dictionary.Add(EmmSubstateRegistered.ATTEMPTING_TO_UPDATE, StringDecoder.Decode("", 47166));
			dictionary.Add(EmmSubstateRegistered.PLMN_SEARCH, StringDecoder.Decode("", 35954));
			dictionary.Add(EmmSubstateRegistered.ATTEMPTING_TO_UPDATE_MM, StringDecoder.Decode("", 17264));
			dictionary.Add(EmmSubstateRegistered.LIMITED_SERVICE_NEEDS_REG, StringDecoder.Decode("", 40474));
			table = dictionary;
		}
	}
}
