using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverFromEUTRAPreparationRequest_r8_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeHandoverFromEUTRAPreparationRequest_r8_IEs ie, FormatData formatData, TextDecoderContext context) {
            string value = string.Empty;
            value = string.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.CDMA2000_TypeTable.Lookup(ie.cdma2000_Type));
            formatData.AddField("cdma2000_Type", value);
            if (ie.Optionalrand != null) {
                formatData.BeginIE("rand", IeRAND_CDMA2000.GetValueText(ie.Optionalrand));
                IeRAND_CDMA2000.FormatIE(ie.Optionalrand, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmobilityParameters != null) {
                formatData.BeginIE("mobilityParameters", IeMobilityParametersCDMA2000.GetValueText(ie.OptionalmobilityParameters));
                IeMobilityParametersCDMA2000.FormatIE(ie.OptionalmobilityParameters, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null) {
                formatData.BeginIE("nonCriticalExtension", IeHandoverFromEUTRAPreparationRequest_v890_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeHandoverFromEUTRAPreparationRequest_v890_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeHandoverFromEUTRAPreparationRequest_r8_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeHandoverFromEUTRAPreparationRequest_r8_IEs ie) {
            return "HandoverFromEUTRAPreparationRequest-r8-IEs";
        }
    }
}
