using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RaRntiTypeTable
	{
		private static Dictionary<Messages.Qualcomm.RaRntiType, string> table;
		public static string Lookup(Messages.Qualcomm.RaRntiType key)
		{
			string value = string.Empty;
			if (! table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(Messages.Qualcomm.RaRntiType), key))
				{
					value = Enum.GetName(typeof(Messages.Qualcomm.RaRntiType), key);
				}
				else
				{
					value = "STRING_UNKNOWN_AS";
				}
			}

			return value;
		}
		static RaRntiTypeTable()
		{
			table = new Dictionary<Messages.Qualcomm.RaRntiType, string> {{Messages.Qualcomm.RaRntiType.SEARCH_SPACE, "STRING_PDSCH_RA_RNTI_TYPE_SEARCH_SPACE"}, {Messages.Qualcomm.RaRntiType.RACH_FIRST_THREE_BITS, "STRING_PDSCH_RA_RNTI_TYPE_RACH_FIRST_THREE_BITS"}, {Messages.Qualcomm.RaRntiType.PCCH, "STRING_PDSCH_RA_RNTI_TYPE_PCCH"}, {Messages.Qualcomm.RaRntiType.SIB, "STRING_PDSCH_RA_RNTI_TYPE_SIB"}, {Messages.Qualcomm.RaRntiType.MBMS, "STRING_PDSCH_RA_RNTI_TYPE_MBMG"}, {Messages.Qualcomm.RaRntiType.PAGING, "STRING_PDSCH_RA_RNTI_TYPE_PAGING"}, {Messages.Qualcomm.RaRntiType.PRS, "STRING_PDSCH_RA_RNTI_TYPE_PRS"}, {Messages.Qualcomm.RaRntiType.SPS, "STRING_PDSCH_RA_RNTI_TYPE_SPS"}, {Messages.Qualcomm.RaRntiType.INVALID, "STRING_PDSCH_RA_RNTI_TYPE_INVALID"}};
		}
	}
}
