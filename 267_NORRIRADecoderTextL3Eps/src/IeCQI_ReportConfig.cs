namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;

    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps.Tables;

    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCQI_ReportConfig
    {
        public static void FormatIE(this Messages.L3Eps.IeCQI_ReportConfig ie, FormatData formatData, TextDecoderContext context)
        {
            var optionalcqi_ReportModeAperiodic = ie.Optionalcqi_ReportModeAperiodic;
            if(optionalcqi_ReportModeAperiodic.HasValue)
            {
                string value = string.Empty;
                value = string.Format("[{0}]", CQI_ReportModeAperiodicTable.Lookup(ie.Optionalcqi_ReportModeAperiodic.Value));
                formatData.AddField("Optionalcqi_ReportModeAperiodic", value);
            }

            formatData.AddField("nomPDSCH_RS_EPRE_Offset", ie.nomPDSCH_RS_EPRE_Offset);
            if(ie.Optionalcqi_ReportPeriodic != null)
            {
                formatData.BeginIE(
                  IeCQI_ReportPeriodic.GetName(ie.Optionalcqi_ReportPeriodic),
                  IeCQI_ReportPeriodic.GetValueText(ie.Optionalcqi_ReportPeriodic));
                IeCQI_ReportPeriodic.FormatIE(ie.Optionalcqi_ReportPeriodic, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3Eps.IeCQI_ReportConfig ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeCQI_ReportConfig ie)
        {
            return "IeCQI_ReportConfig";
        }
    }
}
