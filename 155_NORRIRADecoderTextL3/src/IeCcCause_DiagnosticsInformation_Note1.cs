namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCcCause_DiagnosticsInformation_Note1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_Note1 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalNORMAL != null)
            {
                formatData.AddField("Information", string.Format("({0}) {1}", ie.OptionalNORMAL.info, Tables.CcCause_DiagnosticsInformation_Note1Table.Lookup(ie.OptionalNORMAL.info)));
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_Note1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_Note1 ie)
        {
            return "CcCause_DiagnosticsInformation_Note1";
        }
    }
}
