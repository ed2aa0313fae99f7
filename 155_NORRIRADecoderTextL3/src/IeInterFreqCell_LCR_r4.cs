namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqCell_LCR_r4
    {
        /// <summary>
        /// Adds IeInterFreqCell_LCR_r4 fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">Parameters required to describe an inter frequency cell which is part of the active set. This information element is applicable within the IE "SIB type 11 and 11bis", 1.28 Mcps TDD (Release 4 onwards).
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.17.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqCell_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.frequencyInfo));
				IeFrequencyInfo.FormatIE(ie.frequencyInfo, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("nonFreqRelatedEventResults", IeCellMeasurementEventResults_LCR_r4.GetValueText(ie.nonFreqRelatedEventResults));
				IeCellMeasurementEventResults_LCR_r4.FormatIE(ie.nonFreqRelatedEventResults, formatData, context);
			formatData.EndIE();
		}

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">Parameters required to describe an inter frequency cell which is part of the active set. This information element is applicable within the IE "SIB type 11 and 11bis", 1.28 Mcps TDD (Release 4 onwards).
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.17.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqCell_LCR_r4 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IeInterFreqCell_LCR_r4 name.
        /// </summary>
        /// <param name="ie">Parameters required to describe an inter frequency cell which is part of the active set. This information element is applicable within the IE "SIB type 11 and 11bis", 1.28 Mcps TDD (Release 4 onwards).
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.17.</param>
        /// <returns>Decoded IeInterFreqCell_LCR_r4 name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqCell_LCR_r4 ie)
        {
            return "InterFreqCell_LCR_r4";
        }
    }
}
