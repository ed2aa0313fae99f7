namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultipleTbfDownlinkAssignment_DistributionPart
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfDownlinkAssignment_DistributionPart ie, FormatData formatData, TextDecoderContext context)
        {
            // Optionaltfi
            if (ie.Optionaltfi != null)
            {
                formatData.BeginIE(IeGlobalTFI.GetName(ie.Optionaltfi), IeGlobalTFI.GetValueText(ie.Optionaltfi));
                IeGlobalTFI.FormatIE(ie.Optionaltfi, formatData, context);
                formatData.EndIE();
            }
            // OptionalTLLI
            if (ie.OptionalTLLI != null)
            {
                formatData.BeginIE(IeTlli.GetName(ie.OptionalTLLI.Tlli), IeTlli.GetValueText(ie.OptionalTLLI.Tlli));
                IeTlli.FormatIE(ie.OptionalTLLI.Tlli, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeG_RNTI_extension.GetName(ie.OptionalTLLI.ext), IeG_RNTI_extension.GetValueText(ie.OptionalTLLI.ext));
                IeG_RNTI_extension.FormatIE(ie.OptionalTLLI.ext, formatData, context);
                formatData.EndIE();
            }
            // AddrPart
            IeMultipleTbfDownlinkAssignment_AddressInfoPart.FormatIE(ie.AddrPart, formatData, context);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfDownlinkAssignment_DistributionPart ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfDownlinkAssignment_DistributionPart ie)
        {
            return "Multiple TBF Downlink Assignment - Distribution Part";
        }
	}
}
