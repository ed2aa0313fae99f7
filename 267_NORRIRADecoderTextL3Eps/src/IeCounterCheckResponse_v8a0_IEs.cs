using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3Eps
{
    // CounterCheckResponse-v8a0-IEs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCounterCheckResponse_v8a0_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCounterCheckResponse_v8a0_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionallateNonCriticalExtension != null)
            {
                formatData.BeginIE("lateNonCriticalExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCounterCheckResponse_v8a0_IEs ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCounterCheckResponse_v8a0_IEs ie)
        {
            return "CounterCheckResponse-v8a0-IEs";
        }
    }

}
