namespace NORRIRA.Decoder.Text.L3
{
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewIntraFreqCellSI_List_RSCP
    {
        /// <summary>
        /// Adds IeNewIntraFreqCellSI_List_RSCP fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">Measurement quantities and events for up to 32 new intra frequency cells.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.7.64.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_RSCP ie, FormatData formatData, TextDecoderContext context)
        {
            string itemName = string.Empty;

            if (ie._sequence_1 != null)
            {
				formatData.BeginArray("NewIntraFreqCellSI-List-RSCP", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_RSCP item in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemName);
					IeNewIntraFreqCellSI_RSCP.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
        }

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">Measurement quantities and events for up to 32 new intra frequency cells.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.7.64.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_RSCP ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IeNewIntraFreqCellSI_List_RSCP name.
        /// </summary>
        /// <param name="ie">Measurement quantities and events for up to 32 new intra frequency cells.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.7.64.</param>
        /// <returns>Decoded IeNewIntraFreqCellSI_List_RSCP name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_RSCP ie)
        {
            return "NewIntraFreqCellSI_List_RSCP";
        }
    }
}
