using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSessionTimeout
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSessionTimeout ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Session Timeout", string.Format("{0} ms", ie.SessionTimeout));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeSessionTimeout ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeSessionTimeout ie)
        {
            return "Session Timeout";
        }
    }
}
