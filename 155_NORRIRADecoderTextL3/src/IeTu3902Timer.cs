namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTu3902Timer
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTu3902Timer ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("value", ie.value);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTu3902Timer ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTu3902Timer ie)
        {
            return "TU3902 Timer";
        }
    }

}
