using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Drt.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DETECTION_MODETable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string result = string.Empty;
			if (!table.TryGetValue(key, out result))
			{
				result = "Not Sure";
			}
			return result;
		}

		static DETECTION_MODETable()
		{
			Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
			dictionary.Add(0u, "QPSK");
			dictionary.Add(1u, "BPSK");
			dictionary.Add(2u, "Not Sure");
			table = dictionary;
		}
	}
}
