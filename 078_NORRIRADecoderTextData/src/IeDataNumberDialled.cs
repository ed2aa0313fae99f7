using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDataNumberDialled
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeDataNumberDialled ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("Data Number Dialled", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.numberDialled));
            NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.numberDialled, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeDataNumberDialled ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeDataNumberDialled ie)
        {
            return "Data Number Dialled";
        }
    }
}
