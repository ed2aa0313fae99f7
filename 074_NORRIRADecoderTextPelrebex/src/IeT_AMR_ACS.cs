namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_AMR_ACS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_ACS ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_ACS ie)
        {
            string strVarious = string.Empty;
            strVarious = string.Format("0x{0:X}", ie.activeCodeSet);
            return strVarious;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_ACS ie)
        {
            return "amrACS";
        }
    }
}
