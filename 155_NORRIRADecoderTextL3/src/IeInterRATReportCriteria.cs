namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterRATReportCriteria
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATReportCriteria ie, FormatData formatData, TextDecoderContext context)
		{
			string strChoice_2 = string.Empty;
			if(ie._choice_2 == 0)
			{
				strChoice_2 = "interRATReportingCriteria";
			}
			else if(ie._choice_2 == 1)
			{
				strChoice_2 = "periodicalReportingCriteria";
			}
			else if(ie._choice_2 == 2)
			{
				strChoice_2 = "noReporting";
			}
			else
			{
				strChoice_2 = string.Format("{0}", "ERROR Unknown choice");
			}
			formatData.AddField("InterRATReportCriteria", strChoice_2);
			if(ie.OptionalinterRATReportingCriteria != null)
			{
				formatData.BeginIE("interRATReportingCriteria", IeInterRATReportingCriteria.GetValueText(ie.OptionalinterRATReportingCriteria));
					IeInterRATReportingCriteria.FormatIE(ie.OptionalinterRATReportingCriteria, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalperiodicalReportingCriteria != null)
			{
				formatData.BeginIE("periodicalReportingCriteria", IePeriodicalWithReportingCellStatus.GetValueText(ie.OptionalperiodicalReportingCriteria));
					IePeriodicalWithReportingCellStatus.FormatIE(ie.OptionalperiodicalReportingCriteria, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalnoReporting != null)
			{
				formatData.BeginIE("noReporting", IeReportingCellStatusOpt.GetValueText(ie.OptionalnoReporting));
					IeReportingCellStatusOpt.FormatIE(ie.OptionalnoReporting, formatData, context);
				formatData.EndIE();
			}
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATReportCriteria ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATReportCriteria ie)
		{
			return "InterRATReportCriteria";
		}
	}
}
