namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCcCause_DiagnosticsInformation_Note9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_Note9 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Condition", string.Format("({0}) {1}", ie.Condition, Tables.CcCause_DiagnosticsInformation_Note9Table.Lookup(ie.Condition)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_Note9 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_Note9 ie)
        {
            return "CcCause_DiagnosticsInformation_Note9";
        }
    }
}
