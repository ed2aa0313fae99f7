using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommClientId
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommClientId ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Reserved Bits", ie.ReservedBits);
            formatData.AddField("Carrier ID", ie.CarrierId);
            formatData.AddField("Band Class Number", ie.BandClass);
            formatData.AddField("Channel Number", ie.Channel);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommClientId ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommClientId ie)
        {
            return "Qualcomm Client ID";
        }
    }
}
