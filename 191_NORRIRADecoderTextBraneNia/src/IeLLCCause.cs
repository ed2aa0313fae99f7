namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLLCCause
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLLCCause ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField("CauseDescription", "DRX - CELL_PCH - RETRANSMISSION LENGTH EXCEEDS MAXIMUM VALUE");
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLLCCause ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLLCCause ie)
        {
            return "LLCCause";
        }
    }
}
