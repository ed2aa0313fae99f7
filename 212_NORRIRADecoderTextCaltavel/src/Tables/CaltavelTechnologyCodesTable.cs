using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Caltavel;

namespace NORRIRA.Decoder.Text.Caltavel.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CaltavelTechnologyCodesTable
	{
		private static Dictionary<CaltavelTechnologyCodes, string> table;

		public static string Lookup(CaltavelTechnologyCodes key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(CaltavelTechnologyCodes), key))
				{
					value = Enum.GetName(typeof(CaltavelTechnologyCodes), key);
				}
				else
				{
					value = "UNKNOWN";
				}
			}
			return value;
		}

		static CaltavelTechnologyCodesTable()
		{
			var tb1 = new Dictionary<CaltavelTechnologyCodes, string>();
			tb1.Add(CaltavelTechnologyCodes.NMR, "NMR");
			tb1.Add(CaltavelTechnologyCodes.AMPS, "AMPS");
			tb1.Add(CaltavelTechnologyCodes.DAMPS, "DAMPS");
			tb1.Add(CaltavelTechnologyCodes.CDMA, "CDMA");
			tb1.Add(CaltavelTechnologyCodes.CDMA_2000, "CDMA_2000");
            tb1.Add(CaltavelTechnologyCodes.GSM, "GSM");
			tb1.Add(CaltavelTechnologyCodes.DCS_1800, "DCS_1800");
			tb1.Add(CaltavelTechnologyCodes.GSM2, "GSM2");
			tb1.Add(CaltavelTechnologyCodes.TETRA, "TETRA");
			tb1.Add(CaltavelTechnologyCodes.WCDMA, "WCDMA");
			tb1.Add(CaltavelTechnologyCodes.CW, "CW");
			tb1.Add(CaltavelTechnologyCodes.WIDEBAND_CDMA, "WIDEBAND_CDMA");
			table = tb1;
		}
	}
}
