using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsn1DerUtcTime
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeAsn1DerUtcTime ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(IeAsn1DerPrintableString.GetName(ie.Text), IeAsn1DerPrintableString.GetValueText(ie.Text));
            IeAsn1DerPrintableString.FormatIE(ie.Text, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeAsn1DerUtcTime ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeAsn1DerUtcTime ie)
        {
            return "UtcTime (need decoding)";
        }
    }
}
