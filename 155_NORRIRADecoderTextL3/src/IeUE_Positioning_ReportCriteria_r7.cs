namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_ReportCriteria_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportCriteria_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string strKey = string.Empty;
            if (ie._choice_2 == 0)
            {
                strKey = "ue-positioning-ReportingCriteria";
            }
            else if (ie._choice_2 == 1)
            {
                strKey = "periodicalReportingCriteria";
            }
            else if (ie._choice_2 == 2)
            {
                strKey = "noReporting";
            }
            else
            {
                strKey = "ERROR Unknown choice";
            }
            formatData.AddField("UE-Positioning-ReportCriteria-r7", strKey);
            if (ie.Optionalue_positioning_ReportingCriteria != null)
            {
                formatData.BeginIE("ue-positioning-ReportingCriteria", IeUE_Positioning_EventParamList_r7.GetValueText(ie.Optionalue_positioning_ReportingCriteria));
                IeUE_Positioning_EventParamList_r7.FormatIE(ie.Optionalue_positioning_ReportingCriteria, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalperiodicalReportingCriteria != null)
            {
                formatData.BeginIE("periodicalReportingCriteria", IePeriodicalReportingCriteria.GetValueText(ie.OptionalperiodicalReportingCriteria));
                IePeriodicalReportingCriteria.FormatIE(ie.OptionalperiodicalReportingCriteria, formatData, context);
                formatData.EndIE();
            }
            var optionalNoReporting = ie.OptionalnoReporting;
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportCriteria_r7 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportCriteria_r7 ie)
        {
            return "UE_Positioning_ReportCriteria_r7";
        }
    }
}
