namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeServingGANCTableIndicator
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeServingGANCTableIndicator ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Serving GANC table indicator indicator", string.Format("({0}) {1}", ie.SUTI, SUTITypeTable.Lookup(ie.SUTI)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeServingGANCTableIndicator ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeServingGANCTableIndicator ie)
        {
            return "Serving GANC Table Indicator";
        }
    }

}
