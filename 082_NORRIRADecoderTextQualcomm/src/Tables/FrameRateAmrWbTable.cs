/*
 * Gives display text for FrameRateAmrWb values. The static constructor fills a dictionary for
 * values 0 through 8 once, and Lookup reads it, falling back to the enum member name and finally
 * to an empty string.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class FrameRateAmrWbTable
	{
		private static Dictionary<FrameRateAmrWb, string> table;
		static FrameRateAmrWbTable()
		{
			var d = new Dictionary<FrameRateAmrWb, string>();
			d.Add((FrameRateAmrWb)0, "Full Rate");
			d.Add((FrameRateAmrWb)1, "Half Rate");
			d.Add((FrameRateAmrWb)2, "Quarter rate");
			d.Add((FrameRateAmrWb)3, "Eigth Rate");
			d.Add((FrameRateAmrWb)4, "SID Update");
			d.Add((FrameRateAmrWb)5, "SID First");
			d.Add((FrameRateAmrWb)6, "NO_DATA");
			d.Add((FrameRateAmrWb)7, "SPEECH_BAD");
			d.Add((FrameRateAmrWb)8, "SID_BAD");
			table = d;
		}
		
		public static string Lookup(FrameRateAmrWb key) {
			string t = string.Empty;
			
			// A value such as 9 is not in the dictionary; if the enum declares it, its member name
			// is returned, otherwise an empty string.
			if (!table.TryGetValue(key, out t)) {
				if (Enum.IsDefined(typeof(FrameRateAmrWb), key)) {
					t = Enum.GetName(typeof(FrameRateAmrWb), key);
				} else {
					t = String.Empty;
				}
			}
			
			return t;
		}
	}
}
