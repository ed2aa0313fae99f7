using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MaxSimultaneousTransChsDLTable
	{
		public static string Lookup(MaxSimultaneousTransChsDL key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(MaxSimultaneousTransChsDL), key))
				{
					tempStr = System.Enum.GetName(typeof(MaxSimultaneousTransChsDL), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<MaxSimultaneousTransChsDL, string> table = new Dictionary<MaxSimultaneousTransChsDL, string>()
		{
			{ (MaxSimultaneousTransChsDL)0, "e4" },
			{ (MaxSimultaneousTransChsDL)1, "e8" },
			{ (MaxSimultaneousTransChsDL)2, "e16" },
			{ (MaxSimultaneousTransChsDL)3, "e32" },
		};
	}
}
