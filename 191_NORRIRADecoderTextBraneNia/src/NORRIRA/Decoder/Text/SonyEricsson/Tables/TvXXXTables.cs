#region using
using System.Collections.Generic;
#endregion
namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpEventDiscoveryTypeTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = "--";
			}
			return result;
		}

		static TvpEventDiscoveryTypeTable()
		{
			Dictionary<uint, string> dict = new Dictionary<uint, string>();
			dict.Add(0, "");
			dict.Add(1, "");
			dict.Add(2, "");
			dict.Add(3, "");
			dict.Add(4, "");
			dict.Add(5, "");
			dict.Add(6, "");
			dict.Add(7, "");
			dict.Add(8, "");
			dict.Add(9, "");
			dict.Add(10, "");
			dict.Add(128, "");
			dict.Add(129, "");
			dict.Add(130, "");
			dict.Add(131, "");
			dict.Add(132, "");
			dict.Add(133, "");
			dict.Add(134, "");

			table = dict;
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpLLStateTypeTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = "--";
			}
			return result;
		}

		static TvpLLStateTypeTable()
		{
			Dictionary<uint, string> dict = new Dictionary<uint, string>();
			dict.Add(0, "");
			dict.Add(1, "");
			dict.Add(2, "");
			dict.Add(3, "");
			dict.Add(4, "");
			dict.Add(5, "");
			dict.Add(6, "");
			dict.Add(7, "");
			dict.Add(8, "");
			dict.Add(9, "");
			dict.Add(10, "");
			dict.Add(11, "");
			dict.Add(12, "");
			dict.Add(13, "");
			dict.Add(14, "");
			dict.Add(15, "");
			dict.Add(16, "");

			table = dict;
		}
	}
}
