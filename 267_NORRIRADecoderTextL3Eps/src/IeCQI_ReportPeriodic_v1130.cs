namespace NORRIRA.Decoder.Text.L3Eps
{
using System.Text;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeCQI_ReportPeriodic_v1130
{
    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodic_v1130 ie, FormatData formatData, TextDecoderContext context)
    {
        if (ie.OptionalsimultaneousAckNackAndCQI_Format3_r11 != null)
        {
            formatData.BeginIE("simultaneousAckNackAndCQI_Format3_r11", IeDummyIE.GetValueText(ie.OptionalsimultaneousAckNackAndCQI_Format3_r11));

                IeDummyIE.FormatIE(ie.OptionalsimultaneousAckNackAndCQI_Format3_r11, formatData, context);

            formatData.EndIE();
        }

        if (ie.Optionalcqi_ReportPeriodicProcExtToReleaseList_r11 != null)
        {
            formatData.BeginIE("cqi_ReportPeriodicProcExtToReleaseList_r11", IeCQI_ReportPeriodicProcExtToReleaseList_r11.GetValueText(ie.Optionalcqi_ReportPeriodicProcExtToReleaseList_r11));

                IeCQI_ReportPeriodicProcExtToReleaseList_r11.FormatIE(ie.Optionalcqi_ReportPeriodicProcExtToReleaseList_r11, formatData, context);

            formatData.EndIE();
        }

        if (ie.Optionalcqi_ReportPeriodicProcExtToAddModList_r11 != null)
        {
            formatData.BeginIE("cqi_ReportPeriodicProcExtToAddModList_r11", IeCQI_ReportPeriodicProcExtToAddModList_r11.GetValueText(ie.Optionalcqi_ReportPeriodicProcExtToAddModList_r11));

                IeCQI_ReportPeriodicProcExtToAddModList_r11.FormatIE(ie.Optionalcqi_ReportPeriodicProcExtToAddModList_r11, formatData, context);

            formatData.EndIE();
        }
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodic_v1130 ie)
    {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodic_v1130 ie)
    {
        return "CQI-ReportPeriodic-v1130";
    }
}
}
