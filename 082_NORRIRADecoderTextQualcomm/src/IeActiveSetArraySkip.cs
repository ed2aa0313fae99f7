namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetArraySkip
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeActiveSetArraySkip ie,
                                    FormatData formatData, TextDecoderContext context)
        {
            string empty = string.Empty;
            if (ie.ActiveSet != null)
            {
                formatData.BeginArray("ActiveSet", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Qualcomm.IeActiveSetArraySkip.ActiveSetElement activeSetElement in ie.ActiveSet)
                {
                    formatData.BeginArrayItem(empty);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeActiveSetArraySkip ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeActiveSetArraySkip ie)
        {
            return "ActiveSetArraySkip";
        }
    }
}
