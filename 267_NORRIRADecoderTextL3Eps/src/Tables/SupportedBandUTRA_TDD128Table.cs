using NORRIRA.Decoder.Messages.L3Eps;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SupportedBandUTRA_TDD128Table
	{
		private static Dictionary<SupportedBandUTRA_TDD128, string> table;
		
		public static string Lookup(SupportedBandUTRA_TDD128 key)
		{
			string returnValue = string.Empty;
			if(!table.TryGetValue(key, out returnValue))
			{
				if(Enum.IsDefined(typeof(SupportedBandUTRA_TDD128), key))
					returnValue = Enum.GetName(typeof(SupportedBandUTRA_TDD128), key);
				else
					returnValue = "?";
			}
			return returnValue;
		}
		
		
		static SupportedBandUTRA_TDD128Table()
		{
			Dictionary<SupportedBandUTRA_TDD128, string> result = new Dictionary<SupportedBandUTRA_TDD128, string>();
			result.Add((SupportedBandUTRA_TDD128)0, "bandA");
			result.Add((SupportedBandUTRA_TDD128)1, "bandB");
			result.Add((SupportedBandUTRA_TDD128)2, "bandC");
			result.Add((SupportedBandUTRA_TDD128)3, "bandD");
			result.Add((SupportedBandUTRA_TDD128)4, "bandE");
			result.Add((SupportedBandUTRA_TDD128)5, "bandF");
			result.Add((SupportedBandUTRA_TDD128)6, "a_3_40MHz");
			result.Add((SupportedBandUTRA_TDD128)7, "a_3_60MHz");
			result.Add((SupportedBandUTRA_TDD128)8, "a_3_84MHz");
			result.Add((SupportedBandUTRA_TDD128)9, "a_3_92MHz");
			result.Add((SupportedBandUTRA_TDD128)10, "a_4_15MHz");
			result.Add((SupportedBandUTRA_TDD128)11, "a_4_76MHz");
			result.Add((SupportedBandUTRA_TDD128)12, "a_5_75MHz");
			result.Add((SupportedBandUTRA_TDD128)13, "a_4_10MHz");
			result.Add((SupportedBandUTRA_TDD128)14, "a_4_25MHz");
			result.Add((SupportedBandUTRA_TDD128)15, "a_4_40MHz");
			table = result;
		}
	}
}
