namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSetupContainer
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSetupContainer ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("Setup Message", IeSetupContainer_ReversedDirection.GetValueText(ie.setupMessage));
            IeSetupContainer_ReversedDirection.FormatIE(ie.setupMessage, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSetupContainer ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSetupContainer ie)
        {
            return "Setup Container";
        }
    }
}
