namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpSessionId
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSessionId ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Session ID", ie.SessionId);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSessionId ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSessionId ie)
        {
            return "sessionId";
        }
    }
}
