using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3 {
    /// IeInterRATHandoverInfo-r3-add-ext-IEs
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_r3_add_ext_IEs {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_r3_add_ext_IEs ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("interRATHandoverInfo-v690ext1", IeInterRATHandoverInfo_v690ext1_IEs.GetValueText(ie.interRATHandoverInfo_v690ext1));
            IeInterRATHandoverInfo_v690ext1_IEs.FormatIE(ie.interRATHandoverInfo_v690ext1, formatData, context);
            formatData.EndIE();
            if (ie.Optionalv7e0NonCriticalExtensions != null) {
                formatData.BeginIE("interRATHandoverInfo-v7e0ext", IeInterRATHandoverInfo_v7e0ext_IEs.GetValueText(ie.Optionalv7e0NonCriticalExtensions.interRATHandoverInfo_v7e0ext));
                IeInterRATHandoverInfo_v7e0ext_IEs.FormatIE(ie.Optionalv7e0NonCriticalExtensions.interRATHandoverInfo_v7e0ext, formatData, context);
                formatData.EndIE();
                if (ie.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions != null) {
                    formatData.BeginIE("interRATHandoverInfo-v7f0ext", IeInterRATHandoverInfo_v7f0ext_IEs.GetValueText(ie.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.interRATHandoverInfo_v7f0ext));
                    IeInterRATHandoverInfo_v7f0ext_IEs.FormatIE(ie.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.interRATHandoverInfo_v7f0ext, formatData, context);
                    formatData.EndIE();
                    if (ie.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalva40NonCriticalExtensions != null) {
                        formatData.BeginIE("interRATHandoverInfo-va40ext", IeInterRATHandoverInfoBand_va40ext_IEs.GetValueText(ie.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalva40NonCriticalExtensions.interRATHandoverInfo_va40ext));
                        IeInterRATHandoverInfoBand_va40ext_IEs.FormatIE(ie.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalva40NonCriticalExtensions.interRATHandoverInfo_va40ext, formatData, context);
                        formatData.EndIE();
                        if (ie.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalva40NonCriticalExtensions.OptionalnonCriticalExtensions != null) {
                        }
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_r3_add_ext_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_r3_add_ext_IEs ie) {
            return "InterRATHandoverInfo_r3_add_ext_IEs";
        }
    }
}
