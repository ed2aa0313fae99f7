namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_va40ext
    {
        /// <summary>
        /// Adds IeUE_RadioAccessCapability_va40ext fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">This IE contains in non-ciphered parts information about the UE radio access capabilities.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.3.42.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.BeginIE("ue-RadioAccessCapabBandFDDList4", IeUE_RadioAccessCapabBandFDDList4.GetValueText(ie.ue_RadioAccessCapabBandFDDList4));
				IeUE_RadioAccessCapabBandFDDList4.FormatIE(ie.ue_RadioAccessCapabBandFDDList4, formatData, context);
			formatData.EndIE();
		}

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">This IE contains in non-ciphered parts information about the UE radio access capabilities.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.3.42.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_va40ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IeUE_RadioAccessCapability_va40ext name.
        /// </summary>
        /// <param name="ie">This IE contains in non-ciphered parts information about the UE radio access capabilities.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.3.42.</param>
        /// <returns>Decoded IeUE_RadioAccessCapability_va40ext name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_va40ext ie)
        {
            return "UE_RadioAccessCapability_va40ext";
        }
    }
}
