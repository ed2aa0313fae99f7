namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterFreqReportCriteria_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqReportCriteria_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			string strChoice_2 = string.Empty;
			if(ie._choice_2 == 0)
			{
				strChoice_2 = "intraFreqReportingCriteria";
			}
			else if(ie._choice_2 == 1)
			{
				strChoice_2 = "interFreqReportingCriteria";
			}
			else if(ie._choice_2 == 2)
			{
				strChoice_2 = "periodicalReportingCriteria";
			}
			else if(ie._choice_2 == 3)
			{
				strChoice_2 = "noReporting";
			}
			else
			{
				strChoice_2 = string.Format("{0}", "ERROR Unknown choice");
			}
			formatData.AddField("InterFreqReportCriteria-r11", strChoice_2);
			if(ie.OptionalintraFreqReportingCriteria != null)
			{
				formatData.BeginIE("intraFreqReportingCriteria", IeIntraFreqReportingCriteria_r11.GetValueText(ie.OptionalintraFreqReportingCriteria));
					IeIntraFreqReportingCriteria_r11.FormatIE(ie.OptionalintraFreqReportingCriteria, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalinterFreqReportingCriteria != null)
			{
				formatData.BeginIE("interFreqReportingCriteria", IeInterFreqReportingCriteria_r11.GetValueText(ie.OptionalinterFreqReportingCriteria));
					IeInterFreqReportingCriteria_r11.FormatIE(ie.OptionalinterFreqReportingCriteria, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalperiodicalReportingCriteria != null)
			{
				formatData.BeginIE("periodicalReportingCriteria", IePeriodicalWithReportingCellStatus_r10.GetValueText(ie.OptionalperiodicalReportingCriteria));
					IePeriodicalWithReportingCellStatus_r10.FormatIE(ie.OptionalperiodicalReportingCriteria, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalnoReporting != null)
			{
				formatData.BeginIE("noReporting", IeReportingCellStatusOpt_r10.GetValueText(ie.OptionalnoReporting));
					IeReportingCellStatusOpt_r10.FormatIE(ie.OptionalnoReporting, formatData, context);
				formatData.EndIE();
			}
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqReportCriteria_r11 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqReportCriteria_r11 ie)
		{
			return "InterFreqReportCriteria_r11";
		}
	}
}
