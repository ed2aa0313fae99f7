using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAntenna3_S_CPICH
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAntenna3_S_CPICH ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("channelisationCode", IeChannelisationCode256.GetValueText(ie.channelisationCode));
            IeChannelisationCode256.FormatIE(ie.channelisationCode, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAntenna3_S_CPICH ie)
        {
            var retVal = string.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAntenna3_S_CPICH ie)
        {
            return "Antenna3_S_CPICH";
        }

    }
}
