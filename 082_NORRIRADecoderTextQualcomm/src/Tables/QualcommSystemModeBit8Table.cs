using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommSystemModeBit8Table
	{
        private static Dictionary<QualcommSystemModeBit8, string> table;

		public static string Lookup(QualcommSystemModeBit8 key)
		{
			string strLookup = string.Empty;
			if (!table.TryGetValue(key, out strLookup))
			{
				if (System.Enum.IsDefined(typeof(QualcommSystemModeBit8), key))
				{
					strLookup = System.Enum.GetName(typeof(QualcommSystemModeBit8), key);
				}
				else
				{
					strLookup = "";
				}
			}

			return strLookup;
		}

		static QualcommSystemModeBit8Table()
		{
			Dictionary<QualcommSystemModeBit8, string> map = new Dictionary<QualcommSystemModeBit8, string>();

			map.Add(QualcommSystemModeBit8.NO_SYSTEM, "" );
            map.Add(QualcommSystemModeBit8.NA, "" );
            map.Add(QualcommSystemModeBit8.GPRS, "" );
            map.Add(QualcommSystemModeBit8.GSM, "" );
            map.Add(QualcommSystemModeBit8.WCDMA, "" );
            map.Add(QualcommSystemModeBit8.TDSCDMA, "" );
            map.Add(QualcommSystemModeBit8.ONEXEVDO, "" );
            map.Add(QualcommSystemModeBit8.ONEXSTANDALONE, "" );
            map.Add(QualcommSystemModeBit8.GNSS, "" );
            map.Add(QualcommSystemModeBit8.GPS, "" );
            map.Add(QualcommSystemModeBit8.WIMAX, "" );
            map.Add(QualcommSystemModeBit8.LTE, "" );
            map.Add(QualcommSystemModeBit8.UNKNOWN, "" );
            table = map;
		}
	}
}
