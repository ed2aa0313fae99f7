using System.Collections.Generic;
using System.CodeDom.Compiler;//for code generation annotations

namespace NORRIRA.Decoder.Text.Data.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PCM_BOOTP_OPTION_MESSAGETYPETable
	{

		private static Dictionary<uint, string> table;

		static PCM_BOOTP_OPTION_MESSAGETYPETable()
		{
			table = new Dictionary<uint, string>()
			{
				{1, "DHCPDISCOVER"},
{2, "DHCPOFFER"},
{3, "DHCPREQUEST"},
{4, "DHCPDECLINE"},
{5, "DHCPACK"},
{6, "DHCPNAK"},
{7, "DHCPRELEASE"},
			};
		}

		public static string Lookup(uint key)
		{

			string lookupvalue = string.Empty;

			if (!table.TryGetValue(key, out lookupvalue))
			{
				lookupvalue = "Unknown";
			}
			return lookupvalue;
		}
	}
}
