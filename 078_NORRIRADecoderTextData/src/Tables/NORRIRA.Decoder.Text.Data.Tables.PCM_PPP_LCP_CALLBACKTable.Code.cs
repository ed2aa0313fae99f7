using System.Collections.Generic;
using System.CodeDom.Compiler;//for code generation annotations

namespace NORRIRA.Decoder.Text.Data.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PCM_PPP_LCP_CALLBACKTable
	{

		private static Dictionary<uint, string> table;

		static PCM_PPP_LCP_CALLBACKTable()
		{
			Dictionary<uint, string> tbl = new Dictionary<uint, string>();
			tbl.Add(0, "PCM_PPP_CB_NO_CALLBACK");
			tbl.Add(1, "PCM_PPP_CB_AUTHENTICATION_CALLBACK");
			tbl.Add(2, "PCM_PPP_CB_MESSAGE_BASED_CALLBACK");
			tbl.Add(3, "PCM_PPP_CB_E164_DESTINATION");
			tbl.Add(4, "PCM_PPP_CB_DESTINATION_TEXT_STRING");
			tbl.Add(5, "PCM_PPP_CB_DHCP_ASSIGNED_IP_ADDRESS");
			tbl.Add(6, "PCM_PPP_CB_RADIUS_SPECIFIED");
			table = tbl;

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
