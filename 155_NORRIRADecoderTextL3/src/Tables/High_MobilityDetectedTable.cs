using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class High_MobilityDetectedTable
	{
		public static string Lookup(High_MobilityDetected key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(High_MobilityDetected), key))
				{
					tempStr = System.Enum.GetName(typeof(High_MobilityDetected), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<High_MobilityDetected, string> table = new Dictionary<High_MobilityDetected, string>()
		{
			{ (High_MobilityDetected)0, "high-MobilityDetected" },
		};
	}
}
