/*
 * Maps numeric phone state codes to labels through a dictionary the static constructor fills once,
 * and Lookup returns the label or an empty string. The keys cover 0 to 8, 16 to 24, 64, and 129 to
 * 142, and several labels repeat across codes.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class PhoneStateTableTable
	{
		private static Dictionary<uint, string> table;
		static PhoneStateTableTable()
		{
			var d = new Dictionary<uint, string>();
			// Keys must stay distinct, because Dictionary.Add throws on a duplicate and would fail
			// the static constructor for every later use. Repeated labels, such as UHDM Wait on 4,
			// 5, 132, 133 and 141, are fine.
			d.Add(131u, "Sending Origination");
			d.Add(1u, "QPCH");
			d.Add(2u, "Roaming");
			d.Add(3u, "Sleep");
			d.Add(4u, "UHDM Wait");
			d.Add(17u, "Paging");
			d.Add(6u, "Idle Go NG SS");
			d.Add(141u, "UHDM Wait");
			d.Add(139u, "Scan");
			d.Add(129u, "QPCH");
			d.Add(130u, "Roaming");
			d.Add(7u, "Idle Go GWSD");
			d.Add(132u, "UHDM Wait");
			d.Add(19u, "Sending PRM");
			d.Add(134u, "Idle Go NG SS");
			d.Add(135u, "Idle Go GWSD");
			d.Add(136u, "Sending Order");
			d.Add(137u, "Sending SSD Update");
			d.Add(0u, "Powerup");
			d.Add(140u, "Handoff");
			d.Add(16u, "OTA Power Down");
			d.Add(18u, "Idle Waiting Avoid");
			d.Add(20u, "Sending DRC");
			d.Add(21u, "Sending Pilot Report");
			d.Add(22u, "Ready Success");
			d.Add(23u, "Failure");
			d.Add(24u, "Stand by");
			d.Add(64u, "In Connection");
			d.Add(133u, "UHDM Wait");
			d.Add(138u, "Scan");
			d.Add(5u, "UHDM Wait");
			d.Add(142u, "Handoff");
			d.Add(8u, "Idle GWSD Done");
			table = d;
		}
		
		public static string Lookup(uint key) {
			string t = string.Empty;
			
			// Unlisted codes, for example 10 or 128, return an empty string.
			if (!table.TryGetValue(key, out t)) {
				t = String.Empty;
			}
			
			return t;
		}
	}
}
