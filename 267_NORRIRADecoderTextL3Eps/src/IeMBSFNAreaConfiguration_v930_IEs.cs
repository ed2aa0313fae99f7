namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 1572, 1573, 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBSFNAreaConfiguration_v930_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMBSFNAreaConfiguration_v930_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionallateNonCriticalExtension != null))
            {
                formatData.BeginIE("OptionallateNonCriticalExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMBSFNAreaConfiguration_v930_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMBSFNAreaConfiguration_v930_IEs ie)
        {
            return "MBSFNAreaConfiguration_v930_IEs";
        }
    }
}
