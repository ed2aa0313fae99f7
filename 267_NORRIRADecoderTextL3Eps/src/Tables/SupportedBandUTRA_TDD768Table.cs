using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SupportedBandUTRA_TDD768Table
	{
		private static Dictionary<SupportedBandUTRA_TDD768, string> table = new Dictionary<SupportedBandUTRA_TDD768, string>
		{
			{
				SupportedBandUTRA_TDD768.B1,
				"UTRA band a"
			},
			{
				SupportedBandUTRA_TDD768.B2,
				"UTRA band b"
			},
			{
				SupportedBandUTRA_TDD768.B3,
				"UTRA band c"
			},
			{
				SupportedBandUTRA_TDD768.B4,
				"UTRA band d"
			},
			{
				SupportedBandUTRA_TDD768.B5,
				"UTRA band e"
			},
			{
				SupportedBandUTRA_TDD768.B6,
				"UTRA band f"
			},
			{
				SupportedBandUTRA_TDD768.B7,
				"UTRA band g"
			},
			{
				SupportedBandUTRA_TDD768.B8,
				"UTRA band h"
			},
			{
				SupportedBandUTRA_TDD768.B9,
				"UTRA band i"
			},
			{
				SupportedBandUTRA_TDD768.B10,
				"UTRA band j"
			},
			{
				SupportedBandUTRA_TDD768.B11,
				"UTRA band k"
			},
			{
				SupportedBandUTRA_TDD768.B12,
				"UTRA band l"
			},
			{
				SupportedBandUTRA_TDD768.B13,
				"UTRA band m"
			},
			{
				SupportedBandUTRA_TDD768.B14,
				"UTRA band n"
			},
			{
				SupportedBandUTRA_TDD768.B15,
				"UTRA band o"
			},
			{
				SupportedBandUTRA_TDD768.B16,
				"UTRA band p"
			}
		};

		public static string Lookup(SupportedBandUTRA_TDD768 key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (System.Enum.IsDefined(typeof(SupportedBandUTRA_TDD768), key))
				{
					return System.Enum.GetName(typeof(SupportedBandUTRA_TDD768), key);
				}

				value = "Undefined";
			}

			return value;
		}
	}
}
