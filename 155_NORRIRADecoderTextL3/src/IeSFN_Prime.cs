namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSFN_Prime
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSFN_Prime ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSFN_Prime ie)
        {
            string strValue = string.Empty;
            strValue = string.Format("{0}", ie.SFN_Prime);
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSFN_Prime ie)
        {
            return "SFN_Prime";
        }
    }
}
