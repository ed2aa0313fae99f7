/*
 * Translates FrameRateVersion1 values into text through a dictionary the static constructor builds
 * once, covering 0 through 7 plus 256. Lookup tries the dictionary, then the enum member name,
 * then returns empty.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class FrameRateVersion1Table
	{
		private static Dictionary<FrameRateVersion1, string> table;
		static FrameRateVersion1Table()
		{
			var d = new Dictionary<FrameRateVersion1, string>();
			d.Add((FrameRateVersion1)0, "Blank");
			d.Add((FrameRateVersion1)1, "Eighth");
			d.Add((FrameRateVersion1)2, "Quarter");
			d.Add((FrameRateVersion1)3, "Half");
			d.Add((FrameRateVersion1)4, "Full");
			d.Add((FrameRateVersion1)5, "Invalid");
			d.Add((FrameRateVersion1)6, "Missing");
			d.Add((FrameRateVersion1)7, "CODEC_EVRC_FORCE_8BIT");
			// 256 lies outside the contiguous run from 0 to 7, so a cast value from 8 to 255
			// misses the dictionary and goes to the enum fallback.
			d.Add((FrameRateVersion1)256, "Erasure");
			table = d;
		}
		
		public static string Lookup(FrameRateVersion1 key) {
			string t = string.Empty;
			
			if (!table.TryGetValue(key, out t)) {
				if (Enum.IsDefined(typeof(FrameRateVersion1), key)) {
					t = Enum.GetName(typeof(FrameRateVersion1), key);
				} else {
					t = String.Empty;
				}
			}
			
			return t;
		}
	}
}
