namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpGmmCause
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpGmmCause ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeGMMCause.GetName(ie.gmmCause), IeGMMCause.GetValueText(ie.gmmCause));
            IeGMMCause.FormatIE(ie.gmmCause, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpGmmCause ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpGmmCause ie)
        {
            return "TvpSmCause";
        }
    }
}
