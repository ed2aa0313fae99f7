using System.Collections.Generic;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FTH_StateTypeTable
	{
		private static Dictionary<uint, string> table;
		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = "Unknown";
			}
			return result;
		}
		static FTH_StateTypeTable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "Invalid state");
			dictionary.Add(1u, "Event Finger");
			dictionary.Add(2u, "Search Invoke");
			dictionary.Add(3u, "Event Search");
			dictionary.Add(4u, "Real Time Info");
			dictionary.Add(5u, "FTH Invoke");
			dictionary.Add(6u, "Event FTH");
			dictionary.Add(7u, "Receiver Invoke");
			dictionary.Add(8u, "Event Receiver Poll");
			dictionary.Add(9u, "Receiver Auto Stop");
			dictionary.Add(10u, "Real Time FTH");
			dictionary.Add(11u, "Real Time Noise");
			table = dictionary;
		}
	}
}
