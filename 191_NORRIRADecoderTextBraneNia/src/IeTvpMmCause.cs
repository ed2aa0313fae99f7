namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpMmCause
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpMmCause ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeMMCause.GetName(ie.mmCause), IeMMCause.GetValueText(ie.mmCause));
            IeMMCause.FormatIE(ie.mmCause, formatData, context);
            formatData.EndIE();
            if (ie.OptionalMT != null)
            {
                formatData.BeginIE(IeMMmt.GetName(ie.OptionalMT), IeMMmt.GetValueText(ie.OptionalMT));
                IeMMmt.FormatIE(ie.OptionalMT, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpMmCause ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpMmCause ie)
        {
            return "TvpSmCause";
        }
    }
}
