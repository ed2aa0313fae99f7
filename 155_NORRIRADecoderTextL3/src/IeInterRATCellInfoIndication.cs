namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Resources;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATCellInfoIndication
    {
        public static void FormatIE(this Messages.L3.IeInterRATCellInfoIndication ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this Messages.L3.IeInterRATCellInfoIndication ie)
        {
            string t0 = string.Empty;
            t0 = string.Format("{0}", ie.InterRATCellInfoIndication);
            return t0;
        }

        public static string GetName(this Messages.L3.IeInterRATCellInfoIndication ie)
        {
            return "InterRATCellInfoIndication";
        }
    }
}
