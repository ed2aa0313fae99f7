using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRelease_v9e0_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v9e0_IEs ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalredirectedCarrierInfo_v9e0 != null) {
                formatData.BeginIE("redirectedCarrierInfo_v9e0", IeRedirectedCarrierInfo_v9e0.GetValueText(ie.OptionalredirectedCarrierInfo_v9e0));
                IeRedirectedCarrierInfo_v9e0.FormatIE(ie.OptionalredirectedCarrierInfo_v9e0, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalidleModeMobilityControlInfo_v9e0 != null) {
                formatData.BeginIE("idleModeMobilityControlInfo_v9e0", IeIdleModeMobilityControlInfo_v9e0.GetValueText(ie.OptionalidleModeMobilityControlInfo_v9e0));
                IeIdleModeMobilityControlInfo_v9e0.FormatIE(ie.OptionalidleModeMobilityControlInfo_v9e0, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null) {
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v9e0_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v9e0_IEs ie) {
            return "RRCConnectionRelease-v9e0-IEs";
        }
    }
}
