#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Tup;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_TupCellReportFormat1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeRLC_TupCellReportFormat1 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("UarfcnDl", ie.UarfcnDl);

            formatData.AddField("PrimaryScramblingCode", ie.PrimaryScramblingCode);

            NORRIRA.Decoder.Text.L3.IeLocationAreaIdentification.FormatIE(ie.plmn_lac, formatData, context);

            formatData.AddField("Rac", string.Format("Value {0}: RAC {0}", ie.Rac));

            NORRIRA.Decoder.Text.Tup.IeTupWcdmaCellIdentity.FormatIE(ie.CellId, formatData, context);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeRLC_TupCellReportFormat1 ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeRLC_TupCellReportFormat1 ie)
        {
            return "MeasurementReportFormat 0";
        }
    }
}
#pragma warning restore 1591
