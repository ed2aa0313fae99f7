namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;


    /// <summary>
    /// ReferenceFrequencyStruct
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReferenceFrequencyStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReferenceFrequencyStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RFL_NUMBER", ie.RFL_NUMBER);
            formatData.BeginIE(IeFrequencyList_ValuePart.GetName(ie.frequencyList), IeFrequencyList_ValuePart.GetValueText(ie.frequencyList));
            ie.frequencyList.FormatIE(formatData, context);
            formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReferenceFrequencyStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReferenceFrequencyStruct ie)
        {
            return "ReferenceFrequencyStruct";
        }
    }
}
