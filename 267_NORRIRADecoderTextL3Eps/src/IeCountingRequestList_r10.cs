using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCountingRequestList_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCountingRequestList_r10 ie, FormatData formatData, TextDecoderContext context) {
            string strOut = string.Empty;
            if (ie._sequence_1 != null) {
                formatData.BeginArray("value", string.Empty);
                foreach (var item in ie._sequence_1) {
                    formatData.BeginArrayItem(strOut);
                    IeCountingRequestInfo_r10.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCountingRequestList_r10 ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCountingRequestList_r10 ie) {
            return "CountingRequestList-r10";
        }
    }
}
