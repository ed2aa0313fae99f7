using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3 {
    /// IeUL-DeletedTransChInfoList
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DeletedTransChInfoList {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DeletedTransChInfoList ie, FormatData formatData, TextDecoderContext context) {
            string arrayIndexText=string.Empty;
            if (ie._sequence_1 != null) {
                formatData.BeginArray("UL-DeletedTransChInfoList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeUL_TransportChannelIdentity item in ie._sequence_1) {
                    formatData.BeginArrayItem(arrayIndexText);
                    IeUL_TransportChannelIdentity.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DeletedTransChInfoList ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DeletedTransChInfoList ie) {
            return "UL_DeletedTransChInfoList";
        }
    }
}
