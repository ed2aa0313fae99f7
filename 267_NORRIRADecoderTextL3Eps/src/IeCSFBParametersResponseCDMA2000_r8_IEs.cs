namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 1572, 1573, 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSFBParametersResponseCDMA2000_r8_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSFBParametersResponseCDMA2000_r8_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rand", IeRAND_CDMA2000.GetValueText(ie.rand));
            IeRAND_CDMA2000.FormatIE(ie.rand, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("mobilityParameters", IeMobilityParametersCDMA2000.GetValueText(ie.mobilityParameters));
            IeMobilityParametersCDMA2000.FormatIE(ie.mobilityParameters, formatData, context);
            formatData.EndIE();
            if ((ie.OptionalnonCriticalExtension != null))
            {
                formatData.BeginIE("OptionalnonCriticalExtension", IeCSFBParametersResponseCDMA2000_v8a0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeCSFBParametersResponseCDMA2000_v8a0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSFBParametersResponseCDMA2000_r8_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSFBParametersResponseCDMA2000_r8_IEs ie)
        {
            return "CSFBParametersResponseCDMA2000_r8_IEs";
        }
    }
}
