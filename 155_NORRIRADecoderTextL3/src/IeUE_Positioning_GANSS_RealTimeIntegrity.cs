#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_RealTimeIntegrity {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_RealTimeIntegrity ie, FormatData formatData, TextDecoderContext context) {
            String str = String.Empty;
            if (ie._sequence_1 != null) {
                formatData.BeginArray("UE-Positioning-GANSS-RealTimeIntegrity", String.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_RealTimeIntegrity._sequence_1Element item in ie._sequence_1) {
                    formatData.BeginArrayItem(str);
                    formatData.AddField("bad-ganss-satId", item.bad_ganss_satId);
                    if ((null != item.Optionalbad_ganss_signalId)) {
                        StringBuilder strBuilder = new StringBuilder();
                        if ((null != item.Optionalbad_ganss_signalId._BitStringArray_bad_ganss_signalId)) {
                            foreach(System.Byte bit in item.Optionalbad_ganss_signalId._BitStringArray_bad_ganss_signalId) {
                                strBuilder.Append(String.Format("{0}", bit));
                            }
                        }
                        String strBitFieldValue = strBuilder.ToString();
                        String strBitFieldText = String.Empty;
                        if ((null != item.Optionalbad_ganss_signalId._BitStringArray_bad_ganss_signalId)) {
                            formatData.BeginArray("bad-ganss-signalId", strBitFieldValue);
                            foreach(System.Byte bit in item.Optionalbad_ganss_signalId._BitStringArray_bad_ganss_signalId) {
                                strBitFieldText = String.Format("{0}", bit);
                                formatData.BeginArrayItem(strBitFieldText);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_RealTimeIntegrity ie) {
            return String.Empty;
        }
        
        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_RealTimeIntegrity ie) {
            return "UE_Positioning_GANSS_RealTimeIntegrity";
        }
    }
}

#pragma warning restore 1591
