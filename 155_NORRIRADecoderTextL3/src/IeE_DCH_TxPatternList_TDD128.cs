namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_TxPatternList_TDD128
    {
        /// <summary>
        /// Adds IeE_DCH_TxPatternList_TDD128 fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">TBS.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.108b.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_TxPatternList_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            string itemName = string.Empty;

            if (ie._sequence_1 != null)
            {
				formatData.BeginArray("E-DCH-TxPatternList-TDD128", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeRepetitionPeriodAndLengthForSPS item in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemName);
					formatData.BeginIE("repetitionPeriodAndLength", IeRepetitionPeriodAndLengthForSPS.GetValueText(item));
					IeRepetitionPeriodAndLengthForSPS.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
        }

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">TBS.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.108b.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_TxPatternList_TDD128 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IeE_DCH_TxPatternList_TDD128 name.
        /// </summary>
        /// <param name="ie">TBS.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.108b.</param>
        /// <returns>Decoded IeE_DCH_TxPatternList_TDD128 name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_TxPatternList_TDD128 ie)
        {
            return "E_DCH_TxPatternList_TDD128";
        }
    }
}
