namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualityMeasurement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeQualityMeasurement ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalqualityReportingQuantity != null)
            {
                formatData.BeginIE("qualityReportingQuantity", IeQualityReportingQuantity.GetValueText(ie.OptionalqualityReportingQuantity));
                IeQualityReportingQuantity.FormatIE(ie.OptionalqualityReportingQuantity, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("reportCriteria", IeQualityReportCriteria.GetValueText(ie.reportCriteria));
            IeQualityReportCriteria.FormatIE(ie.reportCriteria, formatData, context);
            formatData.EndIE();
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeQualityMeasurement ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeQualityMeasurement ie)
        {
            return "QualityMeasurement";
        }
    }

}
