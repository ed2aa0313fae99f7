namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCcCause_DiagnosticsInformation_Note4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_Note4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaluserSuppliedDiagnostics != null)
            {
                formatData.BeginIE("User supplied diagnostics", NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.OptionaluserSuppliedDiagnostics));
                NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.OptionaluserSuppliedDiagnostics, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_Note4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation_Note4 ie)
        {
            return "CcCause_DiagnosticsInformation_Note4";
        }
    }
}
