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
    public static class IeEnhancedPowerScanResult
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedPowerScanResult ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalFrequency != null)
            {
                formatData.BeginIE(ie.OptionalFrequency.GetName(), ie.OptionalFrequency.GetValueText());
                ie.OptionalFrequency.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalFrequencyStepSize != null)
            {
                formatData.BeginIE(ie.OptionalFrequencyStepSize.GetName(), string.Format("Frequency Step Size {0}", ie.OptionalFrequencyStepSize.Value));
                ie.OptionalFrequencyStepSize.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalData != null)
            {
                formatData.BeginIE(ie.OptionalData.GetName(), ie.OptionalData.GetValueText());
                ie.OptionalData.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedPowerScanResult ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedPowerScanResult ie)
        {
            return "Enhanced Power Scan Result";
        }
    }
    
}
