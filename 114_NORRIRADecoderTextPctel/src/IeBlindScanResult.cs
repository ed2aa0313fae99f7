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
    public static class IeBlindScanResult
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeBlindScanResult ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalProtocol != null)
            {
                formatData.BeginIE(ie.OptionalProtocol.GetName(), ie.OptionalProtocol.GetValueText());
                ie.OptionalProtocol.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalResults != null)
            {
                formatData.BeginIE(ie.OptionalResults.GetName(), ie.OptionalResults.GetValueText());
                ie.OptionalResults.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeBlindScanResult ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeBlindScanResult ie)
        {
            return "Blind Scan Result";
        }
    }
    
}
