using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class LteDecodeStatusTable
	{
		private static Dictionary<Messages.Qualcomm.LteDecodeStatus, string> table;
		public static string Lookup(Messages.Qualcomm.LteDecodeStatus key)
		{
			string value = string.Empty;
			if (! table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(Messages.Qualcomm.LteDecodeStatus), key))
				{
					value = Enum.GetName(typeof(Messages.Qualcomm.LteDecodeStatus), key);
				}
				else
				{
					value = "STRING_UNKNOWN_AS";
				}
			}

			return value;
		}
		static LteDecodeStatusTable()
		{
			table = new Dictionary<Messages.Qualcomm.LteDecodeStatus, string> {{Messages.Qualcomm.LteDecodeStatus.SYSTEM_INFORMATION, "STRING_PDSCH_DECODE_STATUS_SYSTEM_INFORMATION"}, {Messages.Qualcomm.LteDecodeStatus.PAGING, "STRING_PDSCH_DECODE_STATUS_PAGING"}, {Messages.Qualcomm.LteDecodeStatus.RAR, "STRING_PDSCH_DECODE_STATUS_RAR"}, {Messages.Qualcomm.LteDecodeStatus.MBMS, "STRING_PDSCH_DECODE_STATUS_MBMS"}, {Messages.Qualcomm.LteDecodeStatus.UNICAST, "STRING_PDSCH_DECODE_STATUS_UNICAST"}, {Messages.Qualcomm.LteDecodeStatus.TEMPORARY_UNICAST, "STRING_PDSCH_DECODE_STATUS_TEMPORARY_UNICAST"}, {Messages.Qualcomm.LteDecodeStatus.PRS, "STRING_PDSCH_DECODE_STATUS_PRS"}, {Messages.Qualcomm.LteDecodeStatus.SPS, "STRING_PDSCH_DECODE_STATUS_SPS"}, {Messages.Qualcomm.LteDecodeStatus.STATUS_UNKNOWN, "STRING_PDSCH_DECODE_STATUS_UNKNOWN"}};
		}
	}
}
