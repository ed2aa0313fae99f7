#pragma warning disable 162, 219, 414

using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePeriodicalWithReportingCellStatusOnSecULFreq
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePeriodicalWithReportingCellStatusOnSecULFreq ie, FormatData formatData, TextDecoderContext context)
        {
            // Format the IE instance ie and add any interesting contents to the formatData object.
            formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.frequencyInfo)); IeFrequencyInfo.FormatIE(ie.frequencyInfo, formatData, context); formatData.EndIE(); 
            formatData.BeginIE("periodicalWithReportingCellStatus", IePeriodicalWithReportingCellStatus_r10.GetValueText(ie.periodicalWithReportingCellStatus)); IePeriodicalWithReportingCellStatus_r10.FormatIE(ie.periodicalWithReportingCellStatus, formatData, context); formatData.EndIE(); 
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IePeriodicalWithReportingCellStatusOnSecULFreq ie)
        {
			String textValue = System.String.Empty;
            // Return a String with interesting value-information from the IE instance ie {
			return textValue;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IePeriodicalWithReportingCellStatusOnSecULFreq ie)
        {
            return "PeriodicalWithReportingCellStatusOnSecULFreq";
        }
    }
        
}
