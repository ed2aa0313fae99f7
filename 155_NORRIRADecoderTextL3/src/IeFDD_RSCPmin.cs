using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.ExceptionServices;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFDD_RSCPmin
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFDD_RSCPmin ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFDD_RSCPmin ie)
        {
            string sValueText = string.Empty;

            sValueText = string.Format("({0}) {1} dBm", ie.value, -114 + 2 * ie.value);
            return sValueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFDD_RSCPmin ie)
        {
            return "FDD RSCP min";
        }
    }
}
