namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultipleTbfUplinkAssignment_AddressInformationPart
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfUplinkAssignment_AddressInformationPart ie, FormatData formatData, TextDecoderContext context)
        {
            // OptionalTFI
            if (ie.OptionalTFI != null)
            {
                formatData.BeginIE(IeGlobalTFI.GetName(ie.OptionalTFI), IeGlobalTFI.GetValueText(ie.OptionalTFI));
                IeGlobalTFI.FormatIE(ie.OptionalTFI, formatData, context);
                formatData.EndIE();
            }
            // OptionalTLLI
            if (ie.OptionalTLLI != null)
            {
                formatData.BeginIE(IeTlli.GetName(ie.OptionalTLLI.Tlli), IeTlli.GetValueText(ie.OptionalTLLI.Tlli));
                IeTlli.FormatIE(ie.OptionalTLLI.Tlli, formatData, context);
                formatData.EndIE();
                formatData.AddField("G-RNTI Extension", ie.OptionalTLLI.G_RNTIextension);
            }
            // Optionalgprs
            if (ie.Optionalgprs != null)
            {
                formatData.BeginIE(IeMultipleTbfUplinkAssignment_GPRS_Mode.GetName(ie.Optionalgprs), IeMultipleTbfUplinkAssignment_GPRS_Mode.GetValueText(ie.Optionalgprs));
                IeMultipleTbfUplinkAssignment_GPRS_Mode.FormatIE(ie.Optionalgprs, formatData, context);
                formatData.EndIE();
            }
            // Optionalegprs
            if (ie.Optionalegprs != null)
            {
                formatData.BeginIE(IeMultipleTbfUplinkAssignment_EGPRS_Mode.GetName(ie.Optionalegprs), IeMultipleTbfUplinkAssignment_EGPRS_Mode.GetValueText(ie.Optionalegprs));
                IeMultipleTbfUplinkAssignment_EGPRS_Mode.FormatIE(ie.Optionalegprs, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfUplinkAssignment_AddressInformationPart ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfUplinkAssignment_AddressInformationPart ie)
        {
            return "Adress Information Part";
        }
	}
}
