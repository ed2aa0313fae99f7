using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionReject_r8_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReject_r8_IEs ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("waitTime", ie.waitTime);
            if (ie.OptionalnonCriticalExtension != null) {
                formatData.BeginIE("nonCriticalExtension", IeRRCConnectionReject_v8a0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeRRCConnectionReject_v8a0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReject_r8_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReject_r8_IEs ie) {
            return "RRCConnectionReject-r8-IEs";
        }
    }
}
