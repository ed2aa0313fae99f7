namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePreambleMeasurement_v2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IePreambleMeasurement_v2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PreambleIndex", ie.PreambleIndex);
            formatData.AddField("SegmentIndex", ie.SegmentIndex);
            formatData.AddField("PreambleIndexDetected", string.Format("{0} ({1})", ie.PreambleIndexDetected, Tables.TRUE_FALSETable.Lookup(ie.PreambleIndexDetected)));
            formatData.AddField("PreambleIndexPower", string.Format("{0} dB", (ie.PreambleIndexPower_x100 / 100d)));
            formatData.AddField("PreambleIndexCinr", string.Format("{0} dB", (ie.PreambleIndexCinr_x100 / 100d)));
            formatData.AddField("PreambleIndexCfo", ie.PreambleIndexCfo);
            formatData.AddField("DlMapPilotCinr", string.Format("{0} dB", (ie.DlMapPilotCinr_x100 / 100d)));
            formatData.AddField("DelaySpread", string.Format("{0} dB", (ie.DelaySpread / 100d)));
            formatData.AddField("AbsoluteDelay", string.Format("{0} dB", (ie.AbsoluteDelay / 100d)));
            formatData.AddField("SamplesTaken", ie.SamplesTaken);
            formatData.AddField("PreambleIndexCinrMean", string.Format("{0} dB", (ie.PreambleIndexCinrMean_x100 / 100d)));
            formatData.AddField("PreambleIndexCinrStdDev", string.Format("{0} dB", (ie.PreambleIndexCinrStdDev_x100 / 100d)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IePreambleMeasurement_v2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IePreambleMeasurement_v2 ie)
        {
            return "IePreambleMeasurement_v2";
        }

    }

}
