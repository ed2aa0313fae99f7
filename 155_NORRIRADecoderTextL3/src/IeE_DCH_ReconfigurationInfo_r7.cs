namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_ReconfigurationInfo_r7
    {
        /// <summary>
        /// Adds IeE_DCH_ReconfigurationInfo_r7 fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">E-DCH Reconfiguration Information (Release 7 onwards).
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.5.21a.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_ReconfigurationInfo_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionale_DCH_RL_InfoNewServingCell != null)
            {
				formatData.BeginIE("e-DCH-RL-InfoNewServingCell", IeE_DCH_RL_InfoNewServingCell_r7.GetValueText(ie.Optionale_DCH_RL_InfoNewServingCell));
					IeE_DCH_RL_InfoNewServingCell_r7.FormatIE(ie.Optionale_DCH_RL_InfoNewServingCell, formatData, context);
				formatData.EndIE();
			}
            if (ie.Optionale_DCH_RL_InfoOtherCellList != null)
            {
                string itemName = string.Empty;

                if (ie.Optionale_DCH_RL_InfoOtherCellList._sequence_1 != null)
                {
					formatData.BeginArray("e-DCH-RL-InfoOtherCellList", string.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell item in ie.Optionale_DCH_RL_InfoOtherCellList._sequence_1)
					{
						formatData.BeginArrayItem(itemName);
						IeE_DCH_RL_InfoOtherCell.FormatIE(item, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
        }

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">E-DCH Reconfiguration Information (Release 7 onwards).
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.5.21a.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_ReconfigurationInfo_r7 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IeE_DCH_ReconfigurationInfo_r7 name.
        /// </summary>
        /// <param name="ie">E-DCH Reconfiguration Information (Release 7 onwards).
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.5.21a.</param>
        /// <returns>Decoded IeE_DCH_ReconfigurationInfo_r7 name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_ReconfigurationInfo_r7 ie)
        {
            return "E_DCH_ReconfigurationInfo_r7";
        }
    }
}
