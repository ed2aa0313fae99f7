using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFDD_Qmin_Offset
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFDD_Qmin_Offset ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFDD_Qmin_Offset ie)
        {
            var text = string.Empty;
            text = String.Format("({0}) {1} dB", ie.value, ie.value * 2); return text;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFDD_Qmin_Offset ie)
        {
            return "FDD Qmin offset";
        }
    }
}
