namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_ReportCriteria
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportCriteria ie, FormatData formatData, TextDecoderContext context)
        {
            String str = String.Empty;
            if (ie._choice_2 == 0)
            {
                str = "ue-positioning-ReportingCriteria";
            }
            else
            if (ie._choice_2 == 1)
            {
                str = "periodicalReportingCriteria";
            }
            else
            if (ie._choice_2 == 2)
            {
                str = "noReporting";
            }
            else
            {
                str = "ERROR Unknown choice";
            }
            formatData.AddField("UE-Positioning-ReportCriteria", str);

            if (ie.Optionalue_positioning_ReportingCriteria != null)
            {
                formatData.BeginIE("ue-positioning-ReportingCriteria", IeUE_Positioning_EventParamList.GetValueText(ie.Optionalue_positioning_ReportingCriteria));
                IeUE_Positioning_EventParamList.FormatIE(ie.Optionalue_positioning_ReportingCriteria, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalperiodicalReportingCriteria != null)
            {
                formatData.BeginIE("periodicalReportingCriteria", IePeriodicalReportingCriteria.GetValueText(ie.OptionalperiodicalReportingCriteria));
                IePeriodicalReportingCriteria.FormatIE(ie.OptionalperiodicalReportingCriteria, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnoReporting != null)
            {
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportCriteria ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportCriteria ie)
        {
            return "UE_Positioning_ReportCriteria";
        }
    }
}
