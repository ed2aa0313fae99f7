using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SFN_TOW_UncertaintyTable
	{
		public static string Lookup(SFN_TOW_Uncertainty key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(SFN_TOW_Uncertainty), key))
				{
					tempStr = System.Enum.GetName(typeof(SFN_TOW_Uncertainty), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<SFN_TOW_Uncertainty, string> table = new Dictionary<SFN_TOW_Uncertainty, string>()
		{
			{ (SFN_TOW_Uncertainty)0, "lessThan10" },
			{ (SFN_TOW_Uncertainty)1, "moreThan10" },
		};
	}
}
