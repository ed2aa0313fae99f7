using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DopplerUncertaintyTable
	{
		public static string Lookup(DopplerUncertainty key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(DopplerUncertainty), key))
				{
					tempStr = System.Enum.GetName(typeof(DopplerUncertainty), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<DopplerUncertainty, string> table = new Dictionary<DopplerUncertainty, string>()
		{
			{ (DopplerUncertainty)0, "hz12-5" },
			{ (DopplerUncertainty)1, "hz25" },
			{ (DopplerUncertainty)2, "hz50" },
			{ (DopplerUncertainty)3, "hz100" },
			{ (DopplerUncertainty)4, "hz200" },
			{ (DopplerUncertainty)5, "spare3" },
			{ (DopplerUncertainty)6, "spare2" },
			{ (DopplerUncertainty)7, "spare1" },
		};
	}
}
