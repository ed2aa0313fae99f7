using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Caltavel;

namespace NORRIRA.Decoder.Text.Caltavel.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CaltavelScanTypeTable
	{
		private static Dictionary<CaltavelScanType, string> table;

		public static string Lookup(CaltavelScanType key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(CaltavelScanType), key))
				{
					value = Enum.GetName(typeof(CaltavelScanType), key);
				}
				else
				{
					value = "UNKNOWN";
				}
			}
			return value;
		}

		static CaltavelScanTypeTable()
		{
			var tb1 = new Dictionary<CaltavelScanType, string>();
			tb1.Add(CaltavelScanType.CALTAVEL_SCAN_CSF, "CALTAVEL_SCAN_CSF");
			tb1.Add(CaltavelScanType.CALTAVEL_SCAN_CHANSCAN, "CALTAVEL_SCAN_CHANSCAN");
			tb1.Add(CaltavelScanType.CALTAVEL_SCAN_BAND, "CALTAVEL_SCAN_BAND");
			tb1.Add(CaltavelScanType.CALTAVEL_SCAN_WBAND, "CALTAVEL_SCAN_WBAND");
			tb1.Add(CaltavelScanType.CALTAVEL_SCAN_FREQ, "CALTAVEL_SCAN_FREQ");
			tb1.Add(CaltavelScanType.CALTAVEL_SCAN_CHAN, "CALTAVEL_SCAN_CHAN");
			tb1.Add(CaltavelScanType.CALTAVEL_SCAN_VFREQ, "CALTAVEL_SCAN_VFREQ");
			tb1.Add(CaltavelScanType.CALTAVEL_SCAN_SFREQ, "CALTAVEL_SCAN_SFREQ");
			table = tb1;
		}
	}
}
