#pragma warning disable 1591
using global::System.CodeDom.Compiler;
using global::System.Globalization;

using global::NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScanModeMeasurements 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeScanModeMeasurements ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("RSSI", string.Format("{0} dBm", ie.RSSI));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeScanModeMeasurements ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeScanModeMeasurements ie)
        {
            return "Scan-mode Measurements";
        }
    }
}
