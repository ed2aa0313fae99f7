namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_TFC_Boost_Info_r7 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_TFC_Boost_Info_r7 ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("e-TFCI-Boost", ie.e_TFCI_Boost);
            if(ie.Optionaldelta_T2TP.HasValue) {
                formatData.AddField("delta-T2TP", ie.Optionaldelta_T2TP);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_TFC_Boost_Info_r7 ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_TFC_Boost_Info_r7 ie) {
            return "E_TFC_Boost_Info_r7";
        }
    }
}
