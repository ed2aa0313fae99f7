using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SolsarenContentEncodingsTable
	{
		static SolsarenContentEncodingsTable()
		{
			Dictionary<uint, string> tbl = new Dictionary<uint, string>();

			tbl.Add(128, "Identity");
			tbl.Add(129, "Gzip");
			tbl.Add(130, "Compress");
			tbl.Add(131, "Deflate");

			table = tbl;
		}

		private static Dictionary<uint, string> table;
  
		public static string Lookup(uint key)
		{

			string lookupvalue = string.Empty;

			if (!table.TryGetValue(key, out lookupvalue))
			{
        lookupvalue = "Unknown";
			}
			return lookupvalue;
		}
	}
}
