using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class L1AckResultTable
	{
		private static readonly Dictionary<L1AckResult, string> table;
		public static string Lookup(L1AckResult key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				if (Enum.IsDefined(typeof(L1AckResult), key))
				{
					val = Enum.GetName(typeof(L1AckResult), key);
				}
				else
				{
					val = "";
				}
			}
			return val;
		}
		static L1AckResultTable()
		{
			Dictionary<L1AckResult, string> gen_table = new System.Collections.Generic.Dictionary<L1AckResult, string>();
			gen_table.Add((L1AckResult)0,"");
			gen_table.Add((L1AckResult)1,"");
			table = gen_table;
		}
	}
}
