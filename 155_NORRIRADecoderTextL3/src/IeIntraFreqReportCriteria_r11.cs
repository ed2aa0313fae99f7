using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  This IE contains information about the Intra frequency reporting criteria 
///  and reporting interval for deciding the measurement reporting criteria and 
///  reporting interval respectively.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeIntraFreqReportCriteria_r11
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportCriteria_r11 ie, FormatData formatData, TextDecoderContext context)
	{
		string strChoice = string.Empty;
		if (ie._choice_2 == 0) {
			strChoice = "intraFreqReportingCriteria";
		}
		else if (ie._choice_2 == 1) {
			strChoice = "periodicalReportingCriteria";
		}
		else if (ie._choice_2 == 2) {
			strChoice = "noReporting";
		}
		else {
			strChoice = "ERROR Unknown choice";
		}
		formatData.AddField("IntraFreqReportCriteria-r11", strChoice);
		if (ie.OptionalintraFreqReportingCriteria != null) {

			formatData.BeginIE("intraFreqReportingCriteria", IeIntraFreqReportingCriteria_r11.GetValueText(ie.OptionalintraFreqReportingCriteria));
			ie.OptionalintraFreqReportingCriteria.FormatIE(formatData, context);
			formatData.EndIE();
		}
		if (ie.OptionalperiodicalReportingCriteria != null) {

			formatData.BeginIE("periodicalReportingCriteria", IePeriodicalWithReportingCellStatus.GetValueText(ie.OptionalperiodicalReportingCriteria));
			ie.OptionalperiodicalReportingCriteria.FormatIE(formatData, context);
			formatData.EndIE();
		}
		if (ie.OptionalnoReporting != null) {

			formatData.BeginIE("noReporting", IeReportingCellStatusOpt.GetValueText(ie.OptionalnoReporting));
			ie.OptionalnoReporting.FormatIE(formatData, context);
			formatData.EndIE();
		}
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportCriteria_r11 ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportCriteria_r11 ie)
	{
		return "IntraFreqReportCriteria_r11";
	}
}

} // NORRIRA.Decoder.Text.L3
