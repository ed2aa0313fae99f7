using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNF_BO_NoAICH
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNF_BO_NoAICH ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNF_BO_NoAICH ie)
        {
            string strValue = string.Empty;
            strValue = string.Format("{0}", (ie.NF_BO_NoAICH));
            return strValue;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNF_BO_NoAICH ie)
        {
            return "NF_BO_NoAICH";
        }
    }
}
