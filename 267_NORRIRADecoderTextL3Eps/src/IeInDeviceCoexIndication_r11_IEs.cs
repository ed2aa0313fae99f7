using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInDeviceCoexIndication_r11_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.     Messages.L3Eps.IeInDeviceCoexIndication_r11_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(ie.OptionalaffectedCarrierFreqList_r11 != null)
            {
                formatData.BeginIE("affectedCarrierFreqList_r11",IeAffectedCarrierFreqList_r11.GetValueText(ie.OptionalaffectedCarrierFreqList_r11));
                IeAffectedCarrierFreqList_r11.FormatIE(ie.OptionalaffectedCarrierFreqList_r11, formatData, context);

                formatData.EndIE();
            }

            if(ie.Optionaltdm_AssistanceInfo_r11 != null)
            {
                formatData.BeginIE("tdm_AssistanceInfo_r11",IeTDM_AssistanceInfo_r11.GetValueText(ie.Optionaltdm_AssistanceInfo_r11));
                IeTDM_AssistanceInfo_r11.FormatIE(ie.Optionaltdm_AssistanceInfo_r11, formatData, context);

                formatData.EndIE();
            }

            if(ie.OptionallateNonCriticalExtension != null)
            {
                formatData.BeginIE("lateNonCriticalExtension",IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);

                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeInDeviceCoexIndication_r11_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeInDeviceCoexIndication_r11_IEs ie)
        {
            return "FL_InDeviceCoexIndication_r11_IEs";
        }
    }
}
