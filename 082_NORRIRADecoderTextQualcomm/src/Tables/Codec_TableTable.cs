/*
 * Maps codec indexes 0 to 8 to semicolon-separated strings, each led by a codec name, through a
 * dictionary built once in the static constructor. Lookup returns the stored string unchanged, or
 * an empty string for any other index.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class Codec_TableTable
	{
		private static Dictionary<uint, string> table;
		static Codec_TableTable()
		{
			var d = new Dictionary<uint, string>();
			d.Add(0u, "CODEC_EVRC_A_FULL;2;171");
			d.Add(1u, "CODEC_EVRC_A_HALF;1;80;16;55;8;40;171");
			d.Add(2u, "CODEC_EVRC_A_QUARTER;1;16;8;23;171");
			d.Add(3u, "CODEC_EVRC_A_EIGTH;1;8;171");
			d.Add(4u, "CODEC_EVRC_B_FULL;2;171");
			d.Add(5u, "CODEC_EVRC_B_HALF;1;80;16;55;8;40;171;308");
			d.Add(6u, "CODEC_EVRC_B_QUARTER;1;16;8;23;171;308");
			d.Add(7u, "CODEC_EVRC_B_EIGTH;1;8;171;308");
			d.Add(8u, "CODEC_EVRC_WB;368");
			table = d;
		}
		
		public static string Lookup(uint key) {
			string t = string.Empty;
			
			// Index 9 or above misses, and the result is reset from null to empty.
			if (!table.TryGetValue(key, out t)) {
				t = String.Empty;
			}
			
			return t;
		}
	}
}
