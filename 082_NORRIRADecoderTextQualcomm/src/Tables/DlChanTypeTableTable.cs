namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DlChanTypeTableTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!DlChanTypeTableTable.table.TryGetValue(key, out result))
			{
				result = "DIRECT_COMMAND";
			}
			return result;
		}

		static DlChanTypeTableTable()
		{
			DlChanTypeTableTable.table = new Dictionary<uint, string>
			{
				{
					0u,
					"HS_SCCH_TYPE"
				},
				{
					1u,
					"DPCH_TYPE"
				},
				{
					2u,
					"HS_PDSCH_TYPE"
				},
				{
					3u,
					"SCCPCH_TYPE"
				},
				{
					4u,
					"BCCH_PCH_TYPE"
				},
				{
					5u,
					"PICH_TYPE"
				},
				{
					6u,
					"AICH_TYPE"
				},
				{
					7u,
					"CSICH_TYPE"
				}
			};
		}
	}
}
