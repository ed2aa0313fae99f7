using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_RNTI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_RNTI ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_RNTI ie)
        {
            string result = string.Empty;
            result = string.Format("{0} ({1:X4} hex)", ie.E_RNTI, ie.E_RNTI);
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_RNTI ie)
        {
            return "E_RNTI";
        }
    }
}
