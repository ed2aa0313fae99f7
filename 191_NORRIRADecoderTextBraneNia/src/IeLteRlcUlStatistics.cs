#pragma warning disable 1591
using global::System.CodeDom.Compiler;
using global::System.Globalization;

using global::NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteRlcUlStatistics 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLteRlcUlStatistics ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ARQ-Retransmissions", ie.ArqRetransmissions);
            if ( ie.OptionalPduBytes != null )
                formatData.AddField("Optional PDU Bytes", ie.OptionalPduBytes);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLteRlcUlStatistics ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLteRlcUlStatistics ie)
        {
            return "LTE RLC UL STATISTICS";
        }
    }
}
