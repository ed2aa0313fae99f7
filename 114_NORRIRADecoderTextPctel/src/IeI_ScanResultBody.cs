using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeI_ScanResultBody
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeI_ScanResultBody ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(IeAsn1DerUndecodedLengthAndValue.GetName(ie.value), IeAsn1DerUndecodedLengthAndValue.GetValueText(ie.value));
            IeAsn1DerUndecodedLengthAndValue.FormatIE(ie.value, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeI_ScanResultBody ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeI_ScanResultBody ie)
        {
            return "I Scan Result Body";
        }
    }
}
