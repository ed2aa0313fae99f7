using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Caltavel;

namespace NORRIRA.Decoder.Text.Caltavel.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ResolutionBandwidthSettingsTable
	{
		private static Dictionary<ResolutionBandwidthSettings, string> table;

		public static string Lookup(ResolutionBandwidthSettings key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(ResolutionBandwidthSettings), key))
				{
					value = Enum.GetName(typeof(ResolutionBandwidthSettings), key);
				}
				else
				{
					value = "UNKNOWN";
				}
			}
			return value;
		}

		static ResolutionBandwidthSettingsTable()
		{
			var tb1 = new Dictionary<ResolutionBandwidthSettings, string>();
			tb1.Add(ResolutionBandwidthSettings.BW_5_KHZ, "5 KHZ");
			tb1.Add(ResolutionBandwidthSettings.BW_10_KHZ, "10 KHZ");
			tb1.Add(ResolutionBandwidthSettings.BW_20_KHZ, "20 KHZ");
			tb1.Add(ResolutionBandwidthSettings.BW_30_KHZ, "30 KHZ");
			tb1.Add(ResolutionBandwidthSettings.BW_50_KHZ, "50 KHZ");
			tb1.Add(ResolutionBandwidthSettings.BW_100_KHZ, "100 KHZ");
			tb1.Add(ResolutionBandwidthSettings.BW_200_KHZ, "200 KHZ");
			table = tb1;
		}
	}
}
