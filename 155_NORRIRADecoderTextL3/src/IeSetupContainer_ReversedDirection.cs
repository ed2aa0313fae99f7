namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSetupContainer_ReversedDirection
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSetupContainer_ReversedDirection ie, FormatData formatData, TextDecoderContext context)
        {
            IeSetupIe.FormatIE(ie.setupMessage, formatData, context);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSetupContainer_ReversedDirection ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSetupContainer_ReversedDirection ie)
        {
            return "SetupContainer_ReversedDirection";
        }
    }
}
