using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpWlanStateTypeTable
	{
		private static Dictionary<uint, string> table = new Dictionary<uint, string>
		{
			{ 0, "Unknown" },
			{ 1, "Integrated PS" },
			{ 2, "Scan" },
			{ 3, "Corecom" },
			{ 4, "Corecom LTE 4-way Bin" },
			{ 5, "Corecom WCDMA 3-way Bin" },
			{ 6, "Corecom 3G 2-way Bin" },
			{ 7, "AP Manager" },
			{ 8, "Dual Idle" },
			{ 9, "Dual Active PS" },
			{ 10, "Dual Connection PS" }
		};

		public static string Lookup(uint key)
		{
			string value = string.Empty;

			if (!table.TryGetValue(key, out value))
			{
				value = "#unknown#";
			}

			return value;
		}
	}
}
