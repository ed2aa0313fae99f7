using System.Text;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFacility_Sequence
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFacility_Sequence ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            IeAsn1BER_Length.FormatIE(ie.length, formatData, context);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFacility_Sequence ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFacility_Sequence ie)
        {
            return "Sequence";
        }
    }
}
