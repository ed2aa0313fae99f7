using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class HS_DSCH_SecondDrx_CycleFachTable
	{
		public static string Lookup(HS_DSCH_SecondDrx_CycleFach key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(HS_DSCH_SecondDrx_CycleFach), key))
				{
					tempStr = System.Enum.GetName(typeof(HS_DSCH_SecondDrx_CycleFach), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<HS_DSCH_SecondDrx_CycleFach, string> table = new Dictionary<HS_DSCH_SecondDrx_CycleFach, string>()
		{
			{ (HS_DSCH_SecondDrx_CycleFach)0, "f4" },
			{ (HS_DSCH_SecondDrx_CycleFach)1, "f8" },
			{ (HS_DSCH_SecondDrx_CycleFach)2, "f16" },
			{ (HS_DSCH_SecondDrx_CycleFach)3, "f32" },
			{ (HS_DSCH_SecondDrx_CycleFach)4, "f64" },
			{ (HS_DSCH_SecondDrx_CycleFach)5, "f128" },
			{ (HS_DSCH_SecondDrx_CycleFach)6, "f256" },
			{ (HS_DSCH_SecondDrx_CycleFach)7, "f512" },
		};
	}
}
