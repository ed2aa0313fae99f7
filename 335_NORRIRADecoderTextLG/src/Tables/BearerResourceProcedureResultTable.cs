using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class BearerResourceProcedureResultTable
	{
		private static readonly Dictionary<BearerResourceProcedureResult, string> table;
		public static string Lookup(BearerResourceProcedureResult key)
		{
			string val = string.Empty;
			if (!table.TryGetValue(key, out val))
			{
				if (Enum.IsDefined(typeof(BearerResourceProcedureResult), key))
				{
					val = Enum.GetName(typeof(BearerResourceProcedureResult), key);
				}
				else
				{
					val = "";
				}
			}
			return val;
		}
		static BearerResourceProcedureResultTable()
		{
			Dictionary<BearerResourceProcedureResult, string> gen_table = new System.Collections.Generic.Dictionary<BearerResourceProcedureResult, string>();
			gen_table.Add((BearerResourceProcedureResult)1,"");
			gen_table.Add((BearerResourceProcedureResult)2,"");
			gen_table.Add((BearerResourceProcedureResult)3,"");
			gen_table.Add((BearerResourceProcedureResult)4,"");
			gen_table.Add((BearerResourceProcedureResult)5,"");
			gen_table.Add((BearerResourceProcedureResult)6,"");
			gen_table.Add((BearerResourceProcedureResult)7,"");
			gen_table.Add((BearerResourceProcedureResult)8,"");
			gen_table.Add((BearerResourceProcedureResult)9,"");
			gen_table.Add((BearerResourceProcedureResult)10,"");
			gen_table.Add((BearerResourceProcedureResult)11,"");
			gen_table.Add((BearerResourceProcedureResult)12,"");
			gen_table.Add((BearerResourceProcedureResult)101,"");
			gen_table.Add((BearerResourceProcedureResult)102,"");
			gen_table.Add((BearerResourceProcedureResult)103,"");
			gen_table.Add((BearerResourceProcedureResult)104,"");
			gen_table.Add((BearerResourceProcedureResult)105,"");
			gen_table.Add((BearerResourceProcedureResult)106,"");
			gen_table.Add((BearerResourceProcedureResult)107,"");
			gen_table.Add((BearerResourceProcedureResult)108,"");
			gen_table.Add((BearerResourceProcedureResult)109,"");
			gen_table.Add((BearerResourceProcedureResult)110,"");
			gen_table.Add((BearerResourceProcedureResult)111,"");
			gen_table.Add((BearerResourceProcedureResult)112,"");
			gen_table.Add((BearerResourceProcedureResult)113,"");
			gen_table.Add((BearerResourceProcedureResult)114,"");
			gen_table.Add((BearerResourceProcedureResult)201,"");
			gen_table.Add((BearerResourceProcedureResult)202,"");
			gen_table.Add((BearerResourceProcedureResult)203,"");
			gen_table.Add((BearerResourceProcedureResult)204,"");
			gen_table.Add((BearerResourceProcedureResult)205,"");
			gen_table.Add((BearerResourceProcedureResult)206,"");
			gen_table.Add((BearerResourceProcedureResult)207,"");
			gen_table.Add((BearerResourceProcedureResult)208,"");
			gen_table.Add((BearerResourceProcedureResult)209,"");
			gen_table.Add((BearerResourceProcedureResult)210,"");
			gen_table.Add((BearerResourceProcedureResult)211,"");
			gen_table.Add((BearerResourceProcedureResult)212,"");
			gen_table.Add((BearerResourceProcedureResult)213,"");
			gen_table.Add((BearerResourceProcedureResult)214,"");
			table = gen_table;
		}
	}
}
