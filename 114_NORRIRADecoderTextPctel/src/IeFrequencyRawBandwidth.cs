using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyRawBandwidth
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeFrequencyRawBandwidth ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalFrequency != null)
            {
                formatData.BeginIE(IeFrequencyType.GetName(ie.OptionalFrequency), IeFrequencyType.GetValueText(ie.OptionalFrequency));
                IeFrequencyType.FormatIE(ie.OptionalFrequency, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBandwidth != null)
            {
                formatData.BeginIE(IeBandwidthRaw.GetName(ie.OptionalBandwidth), IeBandwidthRaw.GetValueText(ie.OptionalBandwidth));
                IeBandwidthRaw.FormatIE(ie.OptionalBandwidth, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeFrequencyRawBandwidth ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeFrequencyRawBandwidth ie)
        {
            return "Frequency Raw Bandwidth";
        }
    }
}
