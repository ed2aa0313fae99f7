#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePlmnList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePlmnList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    string itemText = System.String.Empty;
    if (ie._sequence_1 != null)
    {
        formatData.BeginArray("PlmnList", string.Empty);
        foreach (NORRIRA.Decoder.Messages.L3.IePLMN_Identity val in ie._sequence_1)
        {
            formatData.BeginArrayItem(itemText);
            NORRIRA.Decoder.Text.L3.IePLMN_Identity.FormatIE(val, formatData, context);
            formatData.EndArrayItem();
        }

        formatData.EndArray();
    }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePlmnList ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePlmnList ie)
        {
            return "PlmnList";
        }
    }
}
#pragma warning restore 1591
