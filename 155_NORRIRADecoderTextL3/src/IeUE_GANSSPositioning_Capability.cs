namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_GANSSPositioning_Capability
    {
        /// <summary>
        /// Adds IeUE_GANSSPositioning_Capability fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">UE GANSS positioning capability.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.3.42C.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_GANSSPositioning_Capability ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalnetworkAssistedGANSS_supportedList != null)
            {
				formatData.BeginIE("networkAssistedGANSS-supportedList", IeNetworkAssistedGANSS_Supported_List.GetValueText(ie.OptionalnetworkAssistedGANSS_supportedList));
					IeNetworkAssistedGANSS_Supported_List.FormatIE(ie.OptionalnetworkAssistedGANSS_supportedList, formatData, context);
				formatData.EndIE();
			}
        }

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">UE GANSS positioning capability.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.3.42C.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_GANSSPositioning_Capability ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IeUE_GANSSPositioning_Capability name.
        /// </summary>
        /// <param name="ie">UE GANSS positioning capability.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.3.42C.</param>
        /// <returns>Decoded IeUE_GANSSPositioning_Capability name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_GANSSPositioning_Capability ie)
        {
            return "UE_GANSSPositioning_Capability";
        }
    }
}
