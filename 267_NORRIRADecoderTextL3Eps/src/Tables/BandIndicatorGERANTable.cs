using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BandIndicatorGERANTable
	{
		private static Dictionary<BandIndicatorGERAN, string> table = new Dictionary<BandIndicatorGERAN, string>
		{
			{
				BandIndicatorGERAN.dcs1800,
				"dcs1800 or pcs1900"
			},
			{
				BandIndicatorGERAN.pcs1900,
				"pcs1900 or dcs1800"
			}
		};

		public static string Lookup(BandIndicatorGERAN key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (System.Enum.IsDefined(typeof(BandIndicatorGERAN), key))
				{
					return System.Enum.GetName(typeof(BandIndicatorGERAN), key);
				}

				value = "Undefined";
			}

			return value;
		}
	}
}
