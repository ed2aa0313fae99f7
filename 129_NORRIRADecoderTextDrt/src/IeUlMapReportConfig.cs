namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapReportConfig
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapReportConfig ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeFeedbackType.GetName(ie.FeedbackInfo), IeFeedbackType.GetValueText(ie.FeedbackInfo));
            ie.FeedbackInfo.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeReportType.GetName(ie.ReportInfo), IeReportType.GetValueText(ie.ReportInfo));
            ie.ReportInfo.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeUlMapZonePermData.GetName(ie.ZonePermInfo), IeUlMapZonePermData.GetValueText(ie.ZonePermInfo));
            ie.ZonePermInfo.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.AddField("AvgParamInc", ie.AvgParamInc);
            formatData.AddField("AvgParam", ie.AvgParam);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapReportConfig ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapReportConfig ie)
        {
            return "IeUlMapReportConfig";
        }

    }

}
