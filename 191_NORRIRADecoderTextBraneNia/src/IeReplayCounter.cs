namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReplayCounter
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeReplayCounter ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ReplayCounter", ie.ReplayCounter);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeReplayCounter ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeReplayCounter ie)
        {
            return "ReplayCounter";
        }
    }
}
