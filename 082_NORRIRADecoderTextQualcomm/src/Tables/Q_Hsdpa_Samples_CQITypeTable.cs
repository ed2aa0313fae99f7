namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class Q_Hsdpa_Samples_CQITypeTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!Q_Hsdpa_Samples_CQITypeTable.table.TryGetValue(key, out result))
			{
				result = "DBC";
			}
			return result;
		}

		static Q_Hsdpa_Samples_CQITypeTable()
		{
			Q_Hsdpa_Samples_CQITypeTable.table = new Dictionary<uint, string>
			{
				{
					0u,
					"Single CQI"
				},
				{
					1u,
					"Dual Stream CQI #1"
				}
			};
		}
	}
}
