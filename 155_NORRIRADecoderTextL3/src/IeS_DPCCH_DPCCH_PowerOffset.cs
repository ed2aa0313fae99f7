using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeS_DPCCH_DPCCH_PowerOffset
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeS_DPCCH_DPCCH_PowerOffset ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeS_DPCCH_DPCCH_PowerOffset ie)
        {
            string text = string.Empty;
            text = string.Format("{0}", ie.S_DPCCH_DPCCH_PowerOffset);
            return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeS_DPCCH_DPCCH_PowerOffset ie)
        {
            return "S_DPCCH_DPCCH_PowerOffset";
        }
    }
}
