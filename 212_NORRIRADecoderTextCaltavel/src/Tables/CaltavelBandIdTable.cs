using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Caltavel;

namespace NORRIRA.Decoder.Text.Caltavel.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CaltavelBandIdTable
	{
		private static Dictionary<CaltavelBandId, string> table;

		public static string Lookup(CaltavelBandId key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(CaltavelBandId), key))
				{
					value = Enum.GetName(typeof(CaltavelBandId), key);
				}
				else
				{
					value = "UNKNOWN";
				}
			}
			return value;
		}

		static CaltavelBandIdTable()
		{
			var tb1 = new Dictionary<CaltavelBandId, string>();
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_UNKNOWN, "CALTAVEL_BAND_ID_UNKNOWN");
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_BC0, "CALTAVEL_BAND_ID_BC0");
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_BC1, "CALTAVEL_BAND_ID_BC1");
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_BC2, "CALTAVEL_BAND_ID_BC2");
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_BC3, "CALTAVEL_BAND_ID_BC3");
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_BC4, "CALTAVEL_BAND_ID_BC4");
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_BC5, "CALTAVEL_BAND_ID_BC5");
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_GSM900, "CALTAVEL_BAND_ID_GSM900");
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_GSM_EGSM, "CALTAVEL_BAND_ID_GSM_EGSM");
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_GSM_PGSM, "CALTAVEL_BAND_ID_GSM_PGSM");
            tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_GSM_DCS, "CALTAVEL_BAND_ID_GSM_DCS");
            tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_GSM850, "CALTAVEL_BAND_ID_GSM850");
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_UMTS2000, "CALTAVEL_BAND_ID_UMTS2000");
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_UMTS850, "CALTAVEL_BAND_ID_UMTS850");
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_UMTS1800, "CALTAVEL_BAND_ID_UMTS1800");
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_NWPD_CW_BAND, "CALTAVEL_BAND_ID_NWPD_CW_BAND");
			tb1.Add(CaltavelBandId.CALTAVEL_BAND_ID_NWPD_N_ULTRA_BROAD, "CALTAVEL_BAND_ID_NWPD_N_ULTRA_BROAD");
			table = tb1;
		}
	}
}
