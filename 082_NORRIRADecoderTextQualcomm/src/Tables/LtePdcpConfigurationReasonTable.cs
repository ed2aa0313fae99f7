using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LtePdcpConfigurationReasonTable
	{
		private static Dictionary<LtePdcpConfigurationReason, string> table = CreateTable();

		private static Dictionary<LtePdcpConfigurationReason, string> CreateTable()
		{
			Dictionary<LtePdcpConfigurationReason, string> dictionary = new Dictionary<LtePdcpConfigurationReason, string>();
			dictionary.Add(LtePdcpConfigurationReason.Initial, "New Configuration");
			dictionary.Add(LtePdcpConfigurationReason.Reconfiguration, "Re-Configuration");
			dictionary.Add(LtePdcpConfigurationReason.Command, "Configuration Command");
			dictionary.Add(LtePdcpConfigurationReason.Reestablishment, "Re-Established");
			return dictionary;
		}

		public static string Lookup(LtePdcpConfigurationReason key)
		{
			string text = string.Empty;
			if (!table.TryGetValue(key, out text))
			{
				text = ((!Enum.IsDefined(typeof(LtePdcpConfigurationReason), key)) ? "undefined" : Enum.GetName(typeof(LtePdcpConfigurationReason), key));
			}
			return text;
		}
	}
}
