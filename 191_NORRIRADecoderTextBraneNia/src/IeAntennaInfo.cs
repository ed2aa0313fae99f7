#pragma warning disable 1591
using global::System.CodeDom.Compiler;
using global::System.Globalization;

using global::NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAntennaInfo 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeAntennaInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Antenna Ports Count", ie.AntennaPortsCount);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeAntennaInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeAntennaInfo ie)
        {
            return "Antenna Info";
        }
    }
}
