using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedEUTRACellInfo_vb50ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedEUTRACellInfo_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalearfcn != null)
            {
                formatData.BeginIE("earfcn", ie.Optionalearfcn.GetValueText());
                ie.Optionalearfcn.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedEUTRACellInfo_vb50ext ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedEUTRACellInfo_vb50ext ie)
        {
            return "LoggedEUTRACellInfo_vb50ext";
        }
    }
}
