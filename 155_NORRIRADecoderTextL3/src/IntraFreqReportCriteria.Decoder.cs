#pragma warning disable 162, 219, 414

using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqReportCriteria
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportCriteria ie, FormatData formatData, TextDecoderContext context)
        {
			// Format choice _choice_2 of 'IntraFreqReportCriteria'
			{
				String choiceText = System.String.Empty;
				if(ie._choice_2 == 0)
				{
					choiceText = "intraFreqReportingCriteria"; // intraFreqReportingCriteria
				}
				else if(ie._choice_2 == 1)
				{
					choiceText = "periodicalReportingCriteria"; // periodicalReportingCriteria
				}
				else if(ie._choice_2 == 2)
				{
					choiceText = "noReporting"; // noReporting
				}
				else
				{
					choiceText = "ERROR Unknown choice";
				}
				
				formatData.AddField("IntraFreqReportCriteria", choiceText); 
			}
 
			if(ie.OptionalintraFreqReportingCriteria != null)
			{
				formatData.BeginIE("intraFreqReportingCriteria", IeIntraFreqReportingCriteria.GetValueText(ie.OptionalintraFreqReportingCriteria)); IeIntraFreqReportingCriteria.FormatIE(ie.OptionalintraFreqReportingCriteria, formatData, context); formatData.EndIE();
			} 
			if(ie.OptionalperiodicalReportingCriteria != null)
			{
				formatData.BeginIE("periodicalReportingCriteria", IePeriodicalWithReportingCellStatus.GetValueText(ie.OptionalperiodicalReportingCriteria)); IePeriodicalWithReportingCellStatus.FormatIE(ie.OptionalperiodicalReportingCriteria, formatData, context); formatData.EndIE();
			} 
			if(ie.OptionalnoReporting != null)
			{
				formatData.BeginIE("noReporting", IeReportingCellStatusOpt.GetValueText(ie.OptionalnoReporting)); IeReportingCellStatusOpt.FormatIE(ie.OptionalnoReporting, formatData, context); formatData.EndIE();
			} 
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportCriteria ie)
        {
			String textValue = System.String.Empty;
            // Return a String with interesting value-information from the IE instance ie {
			return textValue;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportCriteria ie)
        {
            return "IntraFreqReportCriteria";
        }
    }
        
}
