#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.BraneNia.Tables;
#pragma warning restore 1591
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMphMeasurementReport_WcdmaNeighbor2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_WcdmaNeighbor2 ie, FormatData formatData, TextDecoderContext context)
        {
            var WcdmaNeighbor2Str = string.Empty;
            if (ie.Neighbors != null)
            {
                formatData.BeginArray("Neighbors", string.Empty);
                foreach (var item in ie.Neighbors)
                {
                    formatData.BeginArrayItem(WcdmaNeighbor2Str);

                    formatData.AddField("UARFCN", item.UARFCN);
                    formatData.AddField("ScramblingCode", item.ScramblingCode);
                    formatData.BeginIE(IeRscpValue8Bit.GetName(item.Rscp), IeRscpValue8Bit.GetValueText(item.Rscp));
                    IeRscpValue8Bit.FormatIE(item.Rscp, formatData, context);
                    formatData.EndIE();

                    if (item.OptionalincludedInMesurementReport != null)
                    {
                        formatData.BeginIE("includedInMesurementReport", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(item.OptionalincludedInMesurementReport));
                        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(item.OptionalincludedInMesurementReport, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.BeginIE(IeEcNoValue7Bit.GetName(item.EcNo), IeEcNoValue7Bit.GetValueText(item.EcNo));
                    IeEcNoValue7Bit.FormatIE(item.EcNo, formatData, context);
                    formatData.EndIE();


                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_WcdmaNeighbor2 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_WcdmaNeighbor2 ie)
        {
            return "MPH_MeasurementReport_WcdmaNeighbor2";
        }
    }
}
