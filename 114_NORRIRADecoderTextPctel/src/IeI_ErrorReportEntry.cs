namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeI_ErrorReportEntry
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeI_ErrorReportEntry ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalBcchMessageCode != null)
            {
                formatData.BeginIE(ie.OptionalBcchMessageCode.GetName(), ie.OptionalBcchMessageCode.GetValueText());
                ie.OptionalBcchMessageCode.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalErrorCode != null)
            {
                formatData.BeginIE(ie.OptionalErrorCode.GetName(), string.Format("Error Code {0}", ie.OptionalErrorCode.Value));
                ie.OptionalErrorCode.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeI_ErrorReportEntry ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeI_ErrorReportEntry ie)
        {
            return "I_Error Report Entry";
        }
    }
    
}
