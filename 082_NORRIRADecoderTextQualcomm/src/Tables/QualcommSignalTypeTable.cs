using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommSignalTypeTable
	{
        private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
            string strLookup = string.Empty;
			if (!table.TryGetValue(key, out strLookup))
			{
                strLookup = "";
			}

			return strLookup;
		}

		static QualcommSignalTypeTable()
		{
            Dictionary<uint, string> map = new Dictionary<uint, string>();

			map.Add(0, "" );
			map.Add(1, "" );
            map.Add(2, "" );
            table = map;
		}
	}
}
