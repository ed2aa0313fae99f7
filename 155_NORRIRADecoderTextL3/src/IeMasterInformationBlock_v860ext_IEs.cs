using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3 {
    /// IeMasterInformationBlock-v860ext-IEs
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMasterInformationBlock_v860ext_IEs {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMasterInformationBlock_v860ext_IEs ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalextSIBTypeInfoSchedulingInfo_List != null) {
                formatData.BeginIE("extSIBTypeInfoSchedulingInfo-List", IeExtSIBTypeInfoSchedulingInfo_List2.GetValueText(ie.OptionalextSIBTypeInfoSchedulingInfo_List));
                IeExtSIBTypeInfoSchedulingInfo_List2.FormatIE(ie.OptionalextSIBTypeInfoSchedulingInfo_List, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalextGANSS_SIBTypeInfoSchedulingInfoList != null) {
                formatData.BeginIE("extGANSS-SIBTypeInfoSchedulingInfoList", IeExtGANSS_SIBTypeInfoSchedulingInfoList.GetValueText(ie.OptionalextGANSS_SIBTypeInfoSchedulingInfoList));
                IeExtGANSS_SIBTypeInfoSchedulingInfoList.FormatIE(ie.OptionalextGANSS_SIBTypeInfoSchedulingInfoList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalcsg_Indicator != null) {
                formatData.BeginIE("csg-Indicator: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalcsg_Indicator));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalcsg_Indicator, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMasterInformationBlock_v860ext_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMasterInformationBlock_v860ext_IEs ie) {
            return "MasterInformationBlock_v860ext_IEs";
        }
    }
}
