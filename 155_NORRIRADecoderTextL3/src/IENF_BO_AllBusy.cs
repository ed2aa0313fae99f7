namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNF_BO_AllBusy
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNF_BO_AllBusy ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNF_BO_AllBusy ie)
        {
            string value;
            value = string.Format("{0}", ie.NF_BO_AllBusy);
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNF_BO_AllBusy ie)
        {
            return "NF_BO_AllBusy";
        }
    }

}
