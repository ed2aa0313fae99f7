#pragma warning disable 0162

namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3Eps;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecurityModeComplete_v8a0_IEs
    {

        /// <summary> Retrieves the value and type label of the input ASN.1 IE.
        /// </summary>
        /// <param name="ie">The input ASN.1 IE to be retrieved.</param>
        /// <param name="formatData">The data structure for display.</param>
        /// <param name="context">The context of the message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeComplete_v8a0_IEs ie, 
            FormatData formatData, TextDecoderContext context)
            {
		if(ie.OptionallateNonCriticalExtension != null) {
			formatData.BeginIE("0:24:1:7:272:3982214764:4858117:3", IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
			IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
			formatData.EndIE();
		}
            }

        /// <summary> Retrieve the value of the ASN.1 IE.
        /// </summary>
        /// <param name="ie">The input ASN.1 IE to be retrieved.</param>
        /// <returns> The retrieved value as the specified type string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeComplete_v8a0_IEs ie)
            {
                return string.Empty;
            }

        /// <summary> Retrieve the type label of the ASN.1 IE.
        /// </summary>
        /// <param name="ie">The input ASN.1 IE to be retrieved.</param>
        /// <returns> The retrieved type label as string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeComplete_v8a0_IEs ie)
            {
                return string.Empty;
            }

    }
}
