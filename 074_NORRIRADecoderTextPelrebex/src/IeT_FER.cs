namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_FER
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FER ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FER ie)
        {
            string strVarious = string.Empty;
            strVarious = string.Format("0x{0:X}", ie.fer);
            return strVarious;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FER ie)
        {
            return "fer-FrameEraseRate";
        }
    }
}
