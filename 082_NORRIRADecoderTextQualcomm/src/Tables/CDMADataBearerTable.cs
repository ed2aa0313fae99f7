/*
 * Turns numeric data bearer codes into display labels using a dictionary built once by the static
 * constructor and read by Lookup.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class CDMADataBearerTable
	{
		private static Dictionary<uint, string> table;
		static CDMADataBearerTable()
		{
			var d = new Dictionary<uint, string>();
			d.Add(1u, "Idle");
			d.Add(2u, "Traffic");
			d.Add(255u, "Undefined");
			table = d;
		}
		
		public static string Lookup(uint key) {
			string t = string.Empty;
			
			// TryGetValue leaves t null on a miss, so it is reset to empty; for example, code 3
			// returns an empty string.
			if (!table.TryGetValue(key, out t)) {
				t = String.Empty;
			}
			
			return t;
		}
	}
}
