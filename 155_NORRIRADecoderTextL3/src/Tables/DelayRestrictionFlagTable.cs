using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DelayRestrictionFlagTable
	{
		public static string Lookup(DelayRestrictionFlag key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(DelayRestrictionFlag), key))
				{
					tempStr = System.Enum.GetName(typeof(DelayRestrictionFlag), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<DelayRestrictionFlag, string> table = new Dictionary<DelayRestrictionFlag, string>()
		{
			{ (DelayRestrictionFlag)0, "true" },
		};
	}
}
