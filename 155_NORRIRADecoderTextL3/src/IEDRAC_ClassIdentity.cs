namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDRAC_ClassIdentity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDRAC_ClassIdentity ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDRAC_ClassIdentity ie)
        {
            string value;
            value = string.Format("{0}", ie.DRAC_ClassIdentity);
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDRAC_ClassIdentity ie)
        {
            return "DRAC_ClassIdentity";
        }
    }

}
