using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class StateRlcULTypeTable
	{
		private static readonly Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			var result = String.Empty;
			if (!StateRlcULTypeTable.table.TryGetValue(key, out result))
			{
				result = "Unknown";
			}
			return result;
		}

		static StateRlcULTypeTable()
		{
			var dictionary = new Dictionary<uint, string>();
			dictionary.Add(0, "RLC_ASSIGN_OTHER_PDCH");
			dictionary.Add(1, "RLC_ASSIGN_OTHER_PDCH_2");
			dictionary.Add(2, "RLC_WAIT_ASS_OTHER_PDCH");
			dictionary.Add(3, "RLC_ASSIGN_OTHER_PDCH_DEFER");
			dictionary.Add(4, "RLC_ASSIGN_OTHER_PDCH_DEFER_2");
			dictionary.Add(5, "RLC_ON_NEW_PDCH");
			dictionary.Add(6, "RLC_ON_NEW_PDCH_2");
			dictionary.Add(7, "RLC_ON_NEW_PDCH_3");
			dictionary.Add(8, "RLC_ON_NEW_PDCH_4");
			dictionary.Add(9, "RLC_WAIT_FINAL_ACK");
			dictionary.Add(10, "RLC_WAIT_CONT_RES");
			dictionary.Add(11, "RLC_DL_OTHER_PDCH_PENDING_REL");
			dictionary.Add(12, "RLC_ASS_DL_OTHER_PENDING_REL");
			dictionary.Add(13, "RLC_IDLE");
			dictionary.Add(14, "RLC_UL_TBF_PRE_ESTABLISH");
			dictionary.Add(15, "RLC_UL_TBF_ESTABLISH");
			dictionary.Add(16, "RLC_UL_TBF_TRANSFER");
			dictionary.Add(17, "RLC_UL_TBF_FORCED_REL_AT_ASSIGN");
			dictionary.Add(18, "RLC_UL_TBF_FORCED_REL");
			dictionary.Add(19, "RLC_UL_TBF_WAIT_ASS");
			dictionary.Add(20, "RLC_UL_TBF_CHALLENGE");
			dictionary.Add(21, "RLC_UL_TBF_CHALLENGE_PROCEED");
			dictionary.Add(22, "RLC_UL_TBF_ASSIGN_DEFER");
			StateRlcULTypeTable.table = dictionary;
		}
	}
}
