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
    public static class IeDL_CCTrChList_r7 {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_CCTrChList_r7 ie, FormatData formatData, TextDecoderContext context) {
            String str = String.Empty;
            if (ie._sequence_1 != null) {
                formatData.BeginArray("DL-CCTrChList-r7", String.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeDL_CCTrCh_r7 item in ie._sequence_1) {
                    formatData.BeginArrayItem(str);
                    IeDL_CCTrCh_r7.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CCTrChList_r7 ie) {
            return String.Empty;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CCTrChList_r7 ie) {
            return "DL_CCTrChList_r7";
        }
    }
}

#pragma warning restore 1591
