namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellIDAndLAC
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeCellIDAndLAC ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("referenceLAC", ie.referenceLAC);
            formatData.AddField("referenceCI", ie.referenceCI);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeCellIDAndLAC ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeCellIDAndLAC ie)
        {
            return "CellIDAndLAC";
        }
    }
}
