using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LLCStateTypeTable
	{
		private static readonly Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			var result = String.Empty;
			if (!LLCStateTypeTable.table.TryGetValue(key, out result))
			{
				result = "Unknown";
			}
			return result;
		}

		static LLCStateTypeTable()
		{
			var dictionary = new Dictionary<uint, string>();
			dictionary.Add(0, "LLGMM_IDLE");
			dictionary.Add(1, "LLGMM_INIT_LOCAL");
			dictionary.Add(2, "LLGMM_INIT_REMOTE");
			dictionary.Add(3, "LLGMM_ESTABLISH");
			dictionary.Add(4, "LLGMM_ABORT_LOCAL");
			dictionary.Add(5, "LLGMM_ABORT_REMOTE");
			dictionary.Add(6, "LLGMM_CHALLENGE");
			dictionary.Add(7, "LLGMM_CHALL_RES_SENT");
			dictionary.Add(8, "LLGMM_ENCR_WAIT");
			dictionary.Add(9, "LLGMM_ENC_CONT_RES");
			LLCStateTypeTable.table = dictionary;
		}
	}
}
