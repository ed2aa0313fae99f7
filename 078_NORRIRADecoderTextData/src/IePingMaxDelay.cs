using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePingMaxDelay
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePingMaxDelay ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Ping Max Delay", string.Format("{0} ms", ie.PingMaxDelay));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePingMaxDelay ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IePingMaxDelay ie)
        {
            return "Ping Max Delay";
        }
    }
}
