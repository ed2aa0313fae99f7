using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MinimumSpreadingFactorTable
	{
		public static string Lookup(MinimumSpreadingFactor key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(MinimumSpreadingFactor), key))
				{
					tempStr = System.Enum.GetName(typeof(MinimumSpreadingFactor), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<MinimumSpreadingFactor, string> table = new Dictionary<MinimumSpreadingFactor, string>()
		{
			{ (MinimumSpreadingFactor)0, "sf4" },
			{ (MinimumSpreadingFactor)1, "sf8" },
			{ (MinimumSpreadingFactor)2, "sf16" },
			{ (MinimumSpreadingFactor)3, "sf32" },
			{ (MinimumSpreadingFactor)4, "sf64" },
			{ (MinimumSpreadingFactor)5, "sf128" },
			{ (MinimumSpreadingFactor)6, "sf256" },
		};
	}
}
