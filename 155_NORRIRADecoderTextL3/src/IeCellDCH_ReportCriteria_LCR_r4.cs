using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using IE = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// CellDCH_ReportCriteria_LCR_r4
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellDCH_ReportCriteria_LCR_r4
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeCellDCH_ReportCriteria_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
		{
			string proxyName = string.Empty;
			if (ie._choice_2 == 0)
			{
				proxyName = "intraFreqReportingCriteria";
			}
			else if (ie._choice_2 == 1)
			{
				proxyName = "periodicalReportingCriteria";
			}
			else
			{
				proxyName = "ERROR Unknown choice" ;
			}
			formatData.AddField("CellDCH-ReportCriteria-LCR-r4", proxyName);
			if (ie.OptionalintraFreqReportingCriteria != null)
			{
				formatData.BeginIE("intraFreqReportingCriteria", IeIntraFreqReportingCriteria_LCR_r4.GetValueText(ie.OptionalintraFreqReportingCriteria));
				IeIntraFreqReportingCriteria_LCR_r4.FormatIE(ie.OptionalintraFreqReportingCriteria, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalperiodicalReportingCriteria != null)
			{
				formatData.BeginIE("periodicalReportingCriteria", IePeriodicalReportingCriteria.GetValueText(ie.OptionalperiodicalReportingCriteria));
				IePeriodicalReportingCriteria.FormatIE(ie.OptionalperiodicalReportingCriteria, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeCellDCH_ReportCriteria_LCR_r4 ie)
		{
			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeCellDCH_ReportCriteria_LCR_r4 ie)
		{
			return "CellDCH_ReportCriteria_LCR_r4"; 
		}
	}
}
