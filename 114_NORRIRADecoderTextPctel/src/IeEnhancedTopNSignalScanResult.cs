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
    public static class IeEnhancedTopNSignalScanResult
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalScanResult ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalChannelOrFrequency != null)
            {
                formatData.BeginIE(ie.OptionalChannelOrFrequency.GetName(), ie.OptionalChannelOrFrequency.GetValueText());
                ie.OptionalChannelOrFrequency.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalAntennaPortCarrierRssi != null)
            {
                formatData.BeginIE(ie.OptionalAntennaPortCarrierRssi.GetName(), ie.OptionalAntennaPortCarrierRssi.GetValueText());
                ie.OptionalAntennaPortCarrierRssi.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalSyncDataBlock != null)
            {
                formatData.BeginIE(ie.OptionalSyncDataBlock.GetName(), ie.OptionalSyncDataBlock.GetValueText());
                ie.OptionalSyncDataBlock.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRefDataBlock != null)
            {
                formatData.BeginIE(ie.OptionalRefDataBlock.GetName(), ie.OptionalRefDataBlock.GetValueText());
                ie.OptionalRefDataBlock.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalScanResult ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalScanResult ie)
        {
            return "Enhanced TopN Signal Scan Result";
        }
    }
    
}
