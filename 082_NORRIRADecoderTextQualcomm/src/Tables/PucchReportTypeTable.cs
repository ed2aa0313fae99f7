using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PucchReportTypeTable
	{
		private static Dictionary<Messages.Qualcomm.PucchReportType, string> table;
		public static string Lookup(Messages.Qualcomm.PucchReportType key)
		{
			string value = string.Empty;
			if (! table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(Messages.Qualcomm.PucchReportType), key))
				{
					value = Enum.GetName(typeof(Messages.Qualcomm.PucchReportType), key);
				}
				else
				{
					value = "STRING_UNKNOWN_AS";
				}
			}

			return value;
		}
		static PucchReportTypeTable()
		{
			table = new Dictionary<Messages.Qualcomm.PucchReportType, string> {{Messages.Qualcomm.PucchReportType.CQI, "STRING_PRL_PUCCH_REPORT_TYPE_CQI"}, {Messages.Qualcomm.PucchReportType.SR, "STRING_PRL_PUCCH_REPORT_TYPE_SR"}, {Messages.Qualcomm.PucchReportType.CQI_AND_SR, "STRING_PRL_PUCCH_REPORT_TYPE_CQI_AND_SR"}, {Messages.Qualcomm.PucchReportType.ACK_OR_NAK, "STRING_PRL_PUCCH_REPORT_TYPE_ACK_OR_NAK"}};
		}
	}
}
