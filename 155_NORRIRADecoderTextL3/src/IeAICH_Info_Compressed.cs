using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAICH_Info_Compressed
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAICH_Info_Compressed ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("channelisationCode256", ie.channelisationCode256.GetValueText());
            ie.channelisationCode256.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAICH_Info_Compressed ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAICH_Info_Compressed ie)
        {
            return "AICH_Info_Compressed";
        }
    }
}
