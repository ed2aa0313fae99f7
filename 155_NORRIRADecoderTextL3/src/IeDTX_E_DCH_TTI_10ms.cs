namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDTX_E_DCH_TTI_10ms {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDTX_E_DCH_TTI_10ms ie, FormatData formatData, TextDecoderContext context) {
            string Value=String.Empty;
            Value=String.Format("{0}", UE_DTX_Cycle1_10msTable.Lookup(ie.ue_dtx_Cycle1_10ms));
            formatData.AddField("ue-dtx-Cycle1-10ms", Value);
            string Value_1=String.Empty;
            Value_1=String.Format("{0}", UE_DTX_Cycle2_10msTable.Lookup(ie.ue_dtx_Cycle2_10ms));
            formatData.AddField("ue-dtx-Cycle2-10ms", Value_1);
            string Value_2=String.Empty;
            Value_2=String.Format("{0}", MAC_DTX_Cycle_10msTable.Lookup(ie.mac_dtx_Cycle_10ms));
            formatData.AddField("mac-dtx-Cycle-10ms", Value_2);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDTX_E_DCH_TTI_10ms ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDTX_E_DCH_TTI_10ms ie) {
            return "DTX_E_DCH_TTI_10ms";
        }
    }
}
