using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LteBearerStateTable
	{
		private static Dictionary<Messages.Qualcomm.LteBearerState, string> table;
		public static string Lookup(Messages.Qualcomm.LteBearerState key)
		{
			string value = string.Empty;
			if (! table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(Messages.Qualcomm.LteBearerState), key))
				{
					value = Enum.GetName(typeof(Messages.Qualcomm.LteBearerState), key);
				}
				else
				{
					value = "STRING_UNKNOWN_AS";
				}
			}

			return value;
		}
		static LteBearerStateTable()
		{
			table = new Dictionary<Messages.Qualcomm.LteBearerState, string> {{Messages.Qualcomm.LteBearerState.INACTIVE, "STRING_LTE_BEARER_STATE_INACTIVE"}, {Messages.Qualcomm.LteBearerState.ACTIVE, "STRING_LTE_BEARER_STATE_ACTIVE"}, {Messages.Qualcomm.LteBearerState.PENDING_ACT, "STRING_LTE_BEARER_STATE_PENDING_ACT"}, {Messages.Qualcomm.LteBearerState.PENDING_DEACT, "STRING_LTE_BEARER_STATE_PENDING_DEACT"}};
		}
	}
}
