using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class UE_Positioning_ResponseTimeTable
	{
		public static string Lookup(UE_Positioning_ResponseTime key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(UE_Positioning_ResponseTime), key))
				{
					tempStr = System.Enum.GetName(typeof(UE_Positioning_ResponseTime), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<UE_Positioning_ResponseTime, string> table = new Dictionary<UE_Positioning_ResponseTime, string>()
		{
			{ (UE_Positioning_ResponseTime)0, "s1" },
			{ (UE_Positioning_ResponseTime)1, "s2" },
			{ (UE_Positioning_ResponseTime)2, "s4" },
			{ (UE_Positioning_ResponseTime)3, "s8" },
			{ (UE_Positioning_ResponseTime)4, "s16" },
			{ (UE_Positioning_ResponseTime)5, "s32" },
			{ (UE_Positioning_ResponseTime)6, "s64" },
			{ (UE_Positioning_ResponseTime)7, "s128" },
		};
	}
}
