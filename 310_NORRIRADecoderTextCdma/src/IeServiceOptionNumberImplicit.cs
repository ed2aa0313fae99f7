using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;

namespace NORRIRA.Decoder.Text.Cdma
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeServiceOptionNumberImplicit
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumberImplicit ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumberImplicit ie)
        {
            string valueText = "";
            valueText = string.Format("(SR1 Multiplex Option {0})", ServiceOptionNumberTable.Lookup(1u));
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumberImplicit ie)
        {
            return "Service Option Number";
        }

    }
}
