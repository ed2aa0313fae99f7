using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using wcdma = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRAT_UE_RadioAccessCapability_v690ext {
        public static void FormatIE(this wcdma.IeInterRAT_UE_RadioAccessCapability_v690ext ie, FormatData formatData, TextDecoderContext context) {
            if ( ie.OptionalsupportOfInter_RAT_PS_Handover != null ) {
                formatData.BeginIE("supportOfInter-RAT-PS-Handover: doesSupporInter-RAT-PS-Handover", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfInter_RAT_PS_Handover));
                
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfInter_RAT_PS_Handover, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("gsm-MS-RadioAccessCapability", IeGSM_MS_RadioAccessCapability.GetValueText(ie.gsm_MS_RadioAccessCapability));
            
            IeGSM_MS_RadioAccessCapability.FormatIE(ie.gsm_MS_RadioAccessCapability, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this wcdma.IeInterRAT_UE_RadioAccessCapability_v690ext ie) {
            string tempStr2 = string.Empty;
              return tempStr2;
        }

        public static string GetName(this wcdma.IeInterRAT_UE_RadioAccessCapability_v690ext ie) {
            return "InterRAT_UE_RadioAccessCapability_v690ext";
        }
    }
}
