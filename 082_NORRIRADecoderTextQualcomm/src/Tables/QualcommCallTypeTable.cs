using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommCallTypeTable
	{
        private static Dictionary<QualcommCallType, string> table;

		public static string Lookup(QualcommCallType key)
		{
			string strLookup = string.Empty;
			if (!table.TryGetValue(key, out strLookup))
			{
				if (System.Enum.IsDefined(typeof(QualcommCallType), key))
				{
					strLookup = System.Enum.GetName(typeof(QualcommCallType), key);
				}
				else
				{
					strLookup = "";
				}
			}

			return strLookup;
		}

		static QualcommCallTypeTable()
		{
			Dictionary<QualcommCallType, string> map = new Dictionary<QualcommCallType, string>();

			map.Add(QualcommCallType.UNKNOWN, "" );
			map.Add(QualcommCallType.MO, "" );
			map.Add(QualcommCallType.MT, "" );
			map.Add(QualcommCallType.EMERGENCY, "" );
			map.Add(QualcommCallType.UNSPECIFIED, "" );
			map.Add(QualcommCallType.CS_DATA, "" );
			map.Add(QualcommCallType.SMS, "" );
			map.Add(QualcommCallType.OTASP, "" );
			map.Add(QualcommCallType.TEST_CALL, "" );
			map.Add(QualcommCallType.TEMP_ORIG_CALL, "" );
			map.Add(QualcommCallType.TEMP_ANSWERED_CALL, "" );
			map.Add(QualcommCallType.UMTS_CS_NW_QUERY_CALL, "" );
			map.Add(QualcommCallType.PS_DATA, "" );
			table = map;
		}
	}
}
