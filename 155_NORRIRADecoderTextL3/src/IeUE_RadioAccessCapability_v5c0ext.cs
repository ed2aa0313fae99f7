using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3 {
    /// IeUE-RadioAccessCapability-v5c0ext
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_v5c0ext {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v5c0ext ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("pdcp-Capability-r5-ext2", IePDCP_Capability_r5_ext2.GetValueText(ie.pdcp_Capability_r5_ext2));
            IePDCP_Capability_r5_ext2.FormatIE(ie.pdcp_Capability_r5_ext2, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v5c0ext ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v5c0ext ie) {
            return "UE_RadioAccessCapability_v5c0ext";
        }
    }
}
