using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class BandclassCDMA2000Table
	{
		public static string Lookup(BandclassCDMA2000 key)
		{
			var ret = string.Empty;
			if (!table.TryGetValue(key, out ret))
			{
				if (System.Enum.IsDefined(typeof(BandclassCDMA2000), key))
				{
					ret = System.Enum.GetName(typeof(BandclassCDMA2000), key);
				}
				else
				{
					ret = NORRIRA.Decoder.Properties.Resources.UnknownLookupValue;
				}
			}
			return ret;
		}

		private static Dictionary<BandclassCDMA2000, string> table;
		static BandclassCDMA2000Table()
		{
			var table = new Dictionary<BandclassCDMA2000, string>();
			table.Add(BandclassCDMA2000.bc0, "Bandclass0 (800MHz)");
table.Add(BandclassCDMA2000.bc1, "Bandclass1 (1.9GHz)");
table.Add(BandclassCDMA2000.bc10, "Bandclass10 (Secondary 800MHz)");
table.Add(BandclassCDMA2000.bc11, "Bandclass11 (400MHz European PAMR)");
table.Add(BandclassCDMA2000.bc12, "Bandclass12 (Lower 700MHz)");
table.Add(BandclassCDMA2000.bc13, "Bandclass13 (Upper 700MHz)");
table.Add(BandclassCDMA2000.bc14, "Bandclass14 (1670-1674 MHz)");
table.Add(BandclassCDMA2000.bc15, "Bandclass15 (600MHz)");
table.Add(BandclassCDMA2000.bc16, "Bandclass16 (2.5-2.69 GHz)");
table.Add(BandclassCDMA2000.bc17, "Bandclass17 (450MHz APAC)");
table.Add(BandclassCDMA2000.bc18_v9a0, "Bandclass18 (700MHz Public Safety)");
table.Add(BandclassCDMA2000.bc19_v9a0, "Bandclass19 (Lower 1800 MHz)");
table.Add(BandclassCDMA2000.bc2, "Bandclass2 (TACS)");
table.Add(BandclassCDMA2000.bc20_v9a0, "Bandclass20 (Upper 1800 MHz)");
table.Add(BandclassCDMA2000.bc21_v9a0, "Bandclass21 (900 MHz)");
table.Add(BandclassCDMA2000.spare10, "Bandclass22 (Korean PCS)");
table.Add(BandclassCDMA2000.spare9, "Bandclass23 (450 MH Korean)");
table.Add(BandclassCDMA2000.spare8, "Bandclass24 (US PCS 1.9 GHz)");
table.Add(BandclassCDMA2000.spare7, "Bandclass25 (1.7-2.1GHz Mexican AWS)");
table.Add(BandclassCDMA2000.spare6, "Bandclass26 (US 2.5 GHz)");
table.Add(BandclassCDMA2000.spare5, "Bandclass27 (US 458 MHz)");
table.Add(BandclassCDMA2000.spare4, "Bandclass28 (US 478 MHz)");
table.Add(BandclassCDMA2000.spare3, "Bandclass29 (Lower 700 MHz)");
table.Add(BandclassCDMA2000.bc3, "Bandclass3 (JTACS)");
table.Add(BandclassCDMA2000.spare2, "Bandclass30 (850 MHz UMTS)");
table.Add(BandclassCDMA2000.spare1, "Bandclass31 (US 1.709-1.721/2.199-2.211 MHz)");
table.Add(BandclassCDMA2000.bc4, "Bandclass4 (Korean PCS)");
table.Add(BandclassCDMA2000.bc5, "Bandclass5 (450 MHz)");
table.Add(BandclassCDMA2000.bc6, "Bandclass6 (2GHz IMT)");
table.Add(BandclassCDMA2000.bc7, "Bandclass7 (Upper 700MHz)");
table.Add(BandclassCDMA2000.bc8, "Bandclass8 (1800MHz)");
table.Add(BandclassCDMA2000.bc9, "Bandclass9 (900MHz)");
			BandclassCDMA2000Table.table = table;
		} // static init
	} // static class
} // namespace
