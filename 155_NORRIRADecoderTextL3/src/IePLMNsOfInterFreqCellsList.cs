namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePLMNsOfInterFreqCellsList
    {
        /// <summary>
        /// Adds IePLMNsOfInterFreqCellsList fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">PLMNs of Inter Frequency Cells or Hard Handover with Cell Reselection for this frequency.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.7.65.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePLMNsOfInterFreqCellsList ie, FormatData formatData, TextDecoderContext context)
        {
            string itemName = string.Empty;

            if (ie._sequence_1 != null)
            {
				formatData.BeginArray("PLMNsOfInterFreqCellsList", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IePLMNsOfInterFreqCellsList._sequence_1Element item in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemName);
					if (item.Optionalplmn_Identity != null)
					{
						formatData.BeginIE("plmn-Identity", IePLMN_Identity.GetValueText(item.Optionalplmn_Identity));
							IePLMN_Identity.FormatIE(item.Optionalplmn_Identity, formatData, context);
						formatData.EndIE();
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
        }

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">PLMNs of Inter Frequency Cells or Hard Handover with Cell Reselection for this frequency.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.7.65.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePLMNsOfInterFreqCellsList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IePLMNsOfInterFreqCellsList name.
        /// </summary>
        /// <param name="ie">PLMNs of Inter Frequency Cells or Hard Handover with Cell Reselection for this frequency.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.7.65.</param>
        /// <returns>Decoded IePLMNsOfInterFreqCellsList name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePLMNsOfInterFreqCellsList ie)
        {
            return "PLMNsOfInterFreqCellsList";
        }
    }
}
