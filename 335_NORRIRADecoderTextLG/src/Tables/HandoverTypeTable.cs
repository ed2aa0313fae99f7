using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class HandoverTypeTable
	{
		private static readonly Dictionary<HandoverType, string> table;
		public static string Lookup(HandoverType key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				if (Enum.IsDefined(typeof(HandoverType), key))
				{
					val = Enum.GetName(typeof(HandoverType), key);
				}
				else
				{
					val = "";
				}
			}
			return val;
		}
		static HandoverTypeTable()
		{
			Dictionary<HandoverType, string> gen_table = new System.Collections.Generic.Dictionary<HandoverType, string>();
			gen_table.Add((HandoverType)0,"");
			gen_table.Add((HandoverType)1,"");
			gen_table.Add((HandoverType)2,"");
			table = gen_table;
		}
	}
}
