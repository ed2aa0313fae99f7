using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqRSTDMeasurementIndication_r10_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeInterFreqRSTDMeasurementIndication_r10_IEs ie, FormatData formatData, TextDecoderContext context) {
            string value = string.Empty;
            switch (ie._choice_2) {
                case 0: {
                    value = "start";
                    break;
                }
                case 1: {
                    value = "stop";
                    break;
                }
                default: {
                    value = "<OUT OF RANGE>";
                    break;
                }
            }
            formatData.AddField("interFreqRSTD-MeasurementIndication-r10", value);
            if (ie.Optionalstartrstd_InterFreqInfoList_r10 != null) {
                formatData.BeginIE("startrstd_InterFreqInfoList_r10", IeRSTD_InterFreqInfoList_r10.GetValueText(ie.Optionalstartrstd_InterFreqInfoList_r10));
                IeRSTD_InterFreqInfoList_r10.FormatIE(ie.Optionalstartrstd_InterFreqInfoList_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalstop != null) {
            }
            if (ie.OptionallateNonCriticalExtension != null) {
                formatData.BeginIE("lateNonCriticalExtension", IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null) {
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeInterFreqRSTDMeasurementIndication_r10_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeInterFreqRSTDMeasurementIndication_r10_IEs ie) {
            return "InterFreqRSTD-MeasurementIndication-r10-IEs";
        }
    }
}
