using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PreambleTransMaxTable
	{
		private static Dictionary<PreambleTransMax, string> table = new Dictionary<PreambleTransMax, string>
		{
			{
				PreambleTransMax.N3,
				"3"
			},
			{
				PreambleTransMax.N4,
				"4"
			},
			{
				PreambleTransMax.N5,
				"5"
			},
			{
				PreambleTransMax.N6,
				"6"
			},
			{
				PreambleTransMax.N7,
				"7"
			},
			{
				PreambleTransMax.N8,
				"8"
			},
			{
				PreambleTransMax.N10,
				"10"
			},
			{
				PreambleTransMax.N20,
				"20"
			},
			{
				PreambleTransMax.N50,
				"50"
			},
			{
				PreambleTransMax.N100,
				"100"
			},
			{
				PreambleTransMax.N200,
				"200"
			}
		};

		public static string Lookup(PreambleTransMax key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (System.Enum.IsDefined(typeof(PreambleTransMax), key))
				{
					value = System.Enum.GetName(typeof(PreambleTransMax), key);
				}
				else
				{
					value = "Undefined";
				}
			}

			return value;
		}
	}
}
