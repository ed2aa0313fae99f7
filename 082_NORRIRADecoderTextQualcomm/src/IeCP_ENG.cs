using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCP_ENG
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeCP_ENG ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeCP_ENG ie)
        {
            string valText = string.Empty;
            valText = string.Format("{0} ({1})", ie.CP_ENG_raw, ie.CP_ENG_dBx100 / 100d);
            return valText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeCP_ENG ie)
        {
            return "CP_ENG";
        }
    }
}
