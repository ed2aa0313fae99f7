using NORRIRA.Decoder.Messages.L3Eps;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AllowedMeasBandwidthTable
	{
		private static Dictionary<AllowedMeasBandwidth, string> table;
		
		public static string Lookup(AllowedMeasBandwidth key)
		{
			string returnValue = string.Empty;
			if(!table.TryGetValue(key, out returnValue))
			{
				if(Enum.IsDefined(typeof(AllowedMeasBandwidth), key))
					returnValue = Enum.GetName(typeof(AllowedMeasBandwidth), key);
				else
					returnValue = "?";
			}
			return returnValue;
		}
		
		
		static AllowedMeasBandwidthTable()
		{
			Dictionary<AllowedMeasBandwidth, string> result = new Dictionary<AllowedMeasBandwidth, string>();
			result.Add((AllowedMeasBandwidth)0, "mbw6");
			result.Add((AllowedMeasBandwidth)1, "mbw15");
			result.Add((AllowedMeasBandwidth)2, "mbw25");
			result.Add((AllowedMeasBandwidth)3, "mbw50");
			result.Add((AllowedMeasBandwidth)4, "mbw75");
			result.Add((AllowedMeasBandwidth)5, "mbw100");
			table = result;
		}
	}
}
