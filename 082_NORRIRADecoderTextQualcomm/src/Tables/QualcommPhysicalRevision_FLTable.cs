using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommPhysicalRevision_FLTable
	{
        private static Dictionary<QualcommPhysicalRevision_FL, string> table;

		public static string Lookup(QualcommPhysicalRevision_FL key)
		{
			string strLookup = string.Empty;
			if (!table.TryGetValue(key, out strLookup))
			{
				if (System.Enum.IsDefined(typeof(QualcommPhysicalRevision_FL), key))
				{
					strLookup = System.Enum.GetName(typeof(QualcommPhysicalRevision_FL), key);
				}
				else
				{
					strLookup = "";
				}
			}

			return strLookup;
		}

		static QualcommPhysicalRevision_FLTable()
		{
			table = new Dictionary<QualcommPhysicalRevision_FL, string>()
			{
					{ QualcommPhysicalRevision_FL.Revision0, "" },
                    { QualcommPhysicalRevision_FL.Revision1, "" }
            };
		
		}
	}
}
