#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqEventResults_va40ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqEventResults_va40ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    if (ie.OptionaldetectedSetTrigger != null)
    {
        formatData.BeginIE("detectedSetTrigger: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionaldetectedSetTrigger));
        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionaldetectedSetTrigger, formatData, context);
        formatData.EndIE();
    }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqEventResults_va40ext ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqEventResults_va40ext ie)
        {
            return "InterFreqEventResults_va40ext";
        }
    }
}
#pragma warning restore 1591
