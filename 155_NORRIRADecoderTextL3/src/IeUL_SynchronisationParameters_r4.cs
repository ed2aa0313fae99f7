namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_SynchronisationParameters_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_SynchronisationParameters_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("stepSize", ie.stepSize);
            formatData.AddField("frequency", ie.frequency);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_SynchronisationParameters_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_SynchronisationParameters_r4 ie)
        {
            return "UL_SynchronisationParameters_r4";
        }
    }
}
