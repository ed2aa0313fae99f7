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
    public static class IeSampleSize
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSampleSize ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Size", string.Format("({0}) {1}", ie.sampleSize, SampleSizeTypeTable.Lookup(ie.sampleSize)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSampleSize ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSampleSize ie)
        {
            return "Sample Size";
        }
    }

}
