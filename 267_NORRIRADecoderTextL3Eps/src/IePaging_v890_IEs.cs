using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePaging_v890_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePaging_v890_IEs ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionallateNonCriticalExtension != null) {
                formatData.BeginIE("lateNonCriticalExtension", IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null) {
                formatData.BeginIE("nonCriticalExtension", IePaging_v920_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IePaging_v920_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePaging_v890_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePaging_v890_IEs ie) {
            return "Paging-v890-IEs";
        }
    }
}
