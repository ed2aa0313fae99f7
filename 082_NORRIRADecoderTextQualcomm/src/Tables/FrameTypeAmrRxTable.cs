/*
 * Produces labels for FrameTypeAmrRx values. The static constructor fills a dictionary for 0
 * through 7 once, and Lookup returns its entry, else the enum member name, else an empty string.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class FrameTypeAmrRxTable
	{
		private static Dictionary<FrameTypeAmrRx, string> table;
		static FrameTypeAmrRxTable()
		{
			var d = new Dictionary<FrameTypeAmrRx, string>();
			d.Add((FrameTypeAmrRx)0, "No Errors");
			d.Add((FrameTypeAmrRx)1, "Bad Data");
			d.Add((FrameTypeAmrRx)2, "Lost or Late");
			d.Add((FrameTypeAmrRx)3, "Runt");
			d.Add((FrameTypeAmrRx)4, "Frame Type 4");
			d.Add((FrameTypeAmrRx)5, "Lost but No ISR and No BEC");
			d.Add((FrameTypeAmrRx)6, "Lost due to ISR");
			d.Add((FrameTypeAmrRx)7, "Bad Rate");
			table = d;
		}
		
		public static string Lookup(FrameTypeAmrRx key) {
			string t = string.Empty;
			
			// TryGetValue nulls t on a miss, so each fallback branch reassigns it and the result
			// is never null.
			if (!table.TryGetValue(key, out t)) {
				if (Enum.IsDefined(typeof(FrameTypeAmrRx), key)) {
					t = Enum.GetName(typeof(FrameTypeAmrRx), key);
				} else {
					t = String.Empty;
				}
			}
			
			return t;
		}
	}
}
