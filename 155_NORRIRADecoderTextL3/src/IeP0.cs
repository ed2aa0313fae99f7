using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeP0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeP0 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeP0 ie)
        {
            string valuestr = string.Empty;
            valuestr = string.Format("{0} db", ie.p0 * 2);
            return valuestr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeP0 ie)
        {
            return "P0";
        }
    }
}
