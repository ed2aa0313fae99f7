using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class T_CRMaxHystTable
	{
		public static string Lookup(T_CRMaxHyst key)
		{
			string tempStr = string.Empty;
			if (!table.TryGetValue(key, out tempStr))
			{
				if (System.Enum.IsDefined(typeof(T_CRMaxHyst), key))
				{
					tempStr = System.Enum.GetName(typeof(T_CRMaxHyst), key);
				}
				else
				{
					tempStr = "Undefined value";
				}
			}
			return tempStr;
		}

		private static Dictionary<T_CRMaxHyst, string> table = new Dictionary<T_CRMaxHyst, string>()
		{
			{ (T_CRMaxHyst)0, "notUsed" },
			{ (T_CRMaxHyst)1, "t10" },
			{ (T_CRMaxHyst)2, "t20" },
			{ (T_CRMaxHyst)3, "t30" },
			{ (T_CRMaxHyst)4, "t40" },
			{ (T_CRMaxHyst)5, "t50" },
			{ (T_CRMaxHyst)6, "t60" },
			{ (T_CRMaxHyst)7, "t70" },
		};
	}
}
