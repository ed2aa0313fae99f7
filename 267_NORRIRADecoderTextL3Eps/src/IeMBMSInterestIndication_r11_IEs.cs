using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMSInterestIndication_r11_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMBMSInterestIndication_r11_IEs ie, FormatData formatData, TextDecoderContext context) {
            if (ie.Optionalmbms_FreqList_r11 != null) {
                formatData.BeginIE("mbms_FreqList_r11", IeCarrierFreqListMBMS_r11.GetValueText(ie.Optionalmbms_FreqList_r11));
                IeCarrierFreqListMBMS_r11.FormatIE(ie.Optionalmbms_FreqList_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmbms_Priority_r11 != null) {
                formatData.BeginIE("mbms_Priority_r11", IeDummyIE.GetValueText(ie.Optionalmbms_Priority_r11));
                IeDummyIE.FormatIE(ie.Optionalmbms_Priority_r11, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionallateNonCriticalExtension != null) {
                formatData.BeginIE("lateNonCriticalExtension", IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null) {
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMBMSInterestIndication_r11_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMBMSInterestIndication_r11_IEs ie) {
            return "MBMSInterestIndication-r11-IEs";
        }
    }
}
