namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Qualcomm;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RlcDownlinkStateTable
	{
		private static Dictionary<RlcDownlinkState, string> table;

		public static string Lookup(RlcDownlinkState key)
		{
			string result = string.Empty;
			if (!RlcDownlinkStateTable.table.TryGetValue(key, out result))
			{
				if (Enum.IsDefined(typeof(RlcDownlinkState), key))
				{
					result = Enum.GetName(typeof(RlcDownlinkState), key);
				}
				else
				{
					result = "DBC";
				}
			}
			return result;
		}

		static RlcDownlinkStateTable()
		{
			Dictionary<RlcDownlinkState, string> dictionary = new Dictionary<RlcDownlinkState, string>();
			dictionary.Add(RlcDownlinkState.START, "START");
			dictionary.Add(RlcDownlinkState.TRANSPARENT, "TRANSPARENT");
			dictionary.Add(RlcDownlinkState.SUSPENDED, "SUSPENDED");
			dictionary.Add(RlcDownlinkState.RESET, "RESET");
			dictionary.Add(RlcDownlinkState.POC, "POC");
			RlcDownlinkStateTable.table = dictionary;
		}
	}
}
