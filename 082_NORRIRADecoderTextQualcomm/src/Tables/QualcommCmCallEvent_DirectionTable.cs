using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommCmCallEvent_DirectionTable
	{
        private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string strLookup = string.Empty;
			if (!table.TryGetValue(key, out strLookup))
			{
				while (true)
				{
					strLookup = "";
					break;
				}
			}

			return strLookup;
		}

		static QualcommCmCallEvent_DirectionTable()
		{
			Dictionary<uint, string> map = new Dictionary<uint, string>();

			map.Add(0, "" );
            map.Add(1, "" );
            map.Add(2, "" );
			table = map;
		}
	}
}
