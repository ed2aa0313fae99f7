using System.Text;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsn1BER_Length
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAsn1BER_Length ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("length", ie.length);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAsn1BER_Length ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAsn1BER_Length ie)
        {
            return "Asn1BER_Length";
        }
    }
}
