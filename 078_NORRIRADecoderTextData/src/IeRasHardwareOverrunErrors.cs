using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRasHardwareOverrunErrors
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRasHardwareOverrunErrors ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RAS Hardware Overrun Errors", ie.RasHardwareOverrunErrors);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRasHardwareOverrunErrors ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRasHardwareOverrunErrors ie)
        {
            return "RAS Hardware Overrun Errors";
        }
    }
}
