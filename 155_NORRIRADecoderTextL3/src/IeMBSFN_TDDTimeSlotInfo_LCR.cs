using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using wcdma = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBSFN_TDDTimeSlotInfo_LCR {
        public static void FormatIE(this wcdma.IeMBSFN_TDDTimeSlotInfo_LCR ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("frequencyIndex", ie.frequencyIndex);
            formatData.BeginIE("timeSlotList", IeMBSFN_TDDInformation.GetValueText(ie.timeSlotList));
            
            IeMBSFN_TDDInformation.FormatIE(ie.timeSlotList, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this wcdma.IeMBSFN_TDDTimeSlotInfo_LCR ie) {
            string tempStr2 = string.Empty;
              return tempStr2;
        }

        public static string GetName(this wcdma.IeMBSFN_TDDTimeSlotInfo_LCR ie) {
            return "MBSFN_TDDTimeSlotInfo_LCR";
        }
    }
}
