using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEgprsChannelQualityReport
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEgprsChannelQualityReport ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeEgprsBepLinkQualityMeasurements.GetName(ie.bep), IeEgprsBepLinkQualityMeasurements.GetValueText(ie.bep));
            IeEgprsBepLinkQualityMeasurements.FormatIE(ie.bep, formatData, context);
            formatData.EndIE();
            formatData.AddField(@"C_VALUE", ie.C_VALUE);
            formatData.BeginIE(IeEgprsTimeslotLinkQualityMeasurements.GetName(ie.ts), IeEgprsTimeslotLinkQualityMeasurements.GetValueText(ie.ts));
            IeEgprsTimeslotLinkQualityMeasurements.FormatIE(ie.ts, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEgprsChannelQualityReport ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEgprsChannelQualityReport ie)
        {
            return "EGPRS Channel Quality Report";
        }
    }
}
