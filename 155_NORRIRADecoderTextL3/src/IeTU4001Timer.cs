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
    public static class IeTU4001Timer
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTU4001Timer ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("value", ie.value);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTU4001Timer ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTU4001Timer ie)
        {
            return "TU4001 Timer";
        }
    }

}
