namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Text.SharedUtility;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCsgCellsReportingDescription
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCsgCellsReportingDescription ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalUtranCsgCellsReportingDescription != null)
			{
				if (ie.OptionalUtranCsgCellsReportingDescription.OptionalUTRAN_CSG_FDD_REPORTING_THRESHOLD != null)
				{
					formatData.AddField("UTRAN_CSG_FDD_REPORTING_THRESHOLD", ie.OptionalUtranCsgCellsReportingDescription.OptionalUTRAN_CSG_FDD_REPORTING_THRESHOLD);
					formatData.AddField("UTRAN_CSG_FDD_REPORTING_THRESHOLD_2", ie.OptionalUtranCsgCellsReportingDescription.OptionalUTRAN_CSG_FDD_REPORTING_THRESHOLD_2);
				}
				if (ie.OptionalUtranCsgCellsReportingDescription.OptionalUTRAN_CSG_TDD_REPORTING_THRESHOLD != null) formatData.AddField("UTRAN_CSG_TDD_REPORTING_THRESHOLD", ie.OptionalUtranCsgCellsReportingDescription.OptionalUTRAN_CSG_TDD_REPORTING_THRESHOLD);
			}
			if (ie.OptionalEutranCsgCellsReportingDescription != null)
			{
				if (ie.OptionalEutranCsgCellsReportingDescription.OptionalEUTRAN_CSG_FDD_REPORTING_THRESHOLD != null)
				{
					formatData.AddField("EUTRAN_CSG_FDD_REPORTING_THRESHOLD", ie.OptionalEutranCsgCellsReportingDescription.OptionalEUTRAN_CSG_FDD_REPORTING_THRESHOLD);
					formatData.AddField("EUTRAN_CSG_FDD_REPORTING_THRESHOLD_2", ie.OptionalEutranCsgCellsReportingDescription.OptionalEUTRAN_CSG_FDD_REPORTING_THRESHOLD_2);
				}
				if (ie.OptionalEutranCsgCellsReportingDescription.OptionalEUTRAN_CSG_TDD_REPORTING_THRESHOLD != null)
				{
					formatData.AddField("EUTRAN_CSG_TDD_REPORTING_THRESHOLD", ie.OptionalEutranCsgCellsReportingDescription.OptionalEUTRAN_CSG_TDD_REPORTING_THRESHOLD);
					formatData.AddField("EUTRAN_CSG_TDD_REPORTING_THRESHOLD_2", ie.OptionalEutranCsgCellsReportingDescription.OptionalEUTRAN_CSG_TDD_REPORTING_THRESHOLD_2);
				}
			}

		}
	
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCsgCellsReportingDescription ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCsgCellsReportingDescription ie)
		{
			return "CsgCellsReportingDescription";
		}
	}
}
