using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class L1AckInfoTable
	{
		private static readonly Dictionary<L1AckInfo, string> table;
		public static string Lookup(L1AckInfo key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				if (Enum.IsDefined(typeof(L1AckInfo), key))
				{
					val = Enum.GetName(typeof(L1AckInfo), key);
				}
				else
				{
					val = "";
				}
			}
			return val;
		}
		static L1AckInfoTable()
		{
			Dictionary<L1AckInfo, string> gen_table = new System.Collections.Generic.Dictionary<L1AckInfo, string>();
			gen_table.Add((L1AckInfo)0,"");
			gen_table.Add((L1AckInfo)1,"");
			gen_table.Add((L1AckInfo)2,"");
			gen_table.Add((L1AckInfo)3,"");
			table = gen_table;
		}
	}
}
