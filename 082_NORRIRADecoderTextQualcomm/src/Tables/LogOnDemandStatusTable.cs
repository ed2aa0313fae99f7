/*
 * Maps numeric status codes 0 through 4 to labels through a dictionary built once in the static
 * constructor; the order of the Add calls does not matter, since lookup is by key.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class LogOnDemandStatusTable
	{
		private static Dictionary<uint, string> table;
		static LogOnDemandStatusTable()
		{
			var d = new Dictionary<uint, string>();
			d.Add(3u, "TDSO Code Value - Not Applicable");
			d.Add(1u, "Fast Call Setup - Operational");
			d.Add(2u, "TDSO Code Value - Accepted");
			d.Add(0u, "Not Operational");
			d.Add(4u, "HDR Phone Only Call Regime - Capability Unavailable");
			table = d;
		}
		
		public static string Lookup(uint key) {
			string t = string.Empty;
			
			// Any code above 4 returns an empty string.
			if (!table.TryGetValue(key, out t)) {
				t = String.Empty;
			}
			
			return t;
		}
	}
}
