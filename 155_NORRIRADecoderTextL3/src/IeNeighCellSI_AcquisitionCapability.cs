namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using Decoder = NORRIRA.Decoder;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighCellSI_AcquisitionCapability
    {
        //===========================================================================================================================
        // Format Methods
        //===========================================================================================================================

        /// <summary>
        /// IE level format.
        /// </summary>
        /// <param name="formatData">The formatData stuff.</param>
        public static void FormatIE(this Messages.L3.IeNeighCellSI_AcquisitionCapability ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsupportOfIntraFreqSIAcquisitionForHO != null)
            {
                formatData.BeginIE("supportOfIntraFreqSIAcquisitionForHO: true", Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfIntraFreqSIAcquisitionForHO));
                Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfIntraFreqSIAcquisitionForHO, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsupportOfInterFreqSIAcquisitionForHO != null)
            {
                formatData.BeginIE("supportOfInterFreqSIAcquisitionForHO: true", Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfInterFreqSIAcquisitionForHO));
                Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfInterFreqSIAcquisitionForHO, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsupportOfE_UtraSIAcquisitionForHO != null)
            {
                formatData.BeginIE("supportOfE-UtraSIAcquisitionForHO: true", Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfE_UtraSIAcquisitionForHO));
                Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfE_UtraSIAcquisitionForHO, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text of the IE.
        /// </summary>
        /// <returns>The value text as a string.</returns>
        public static string GetValueText(this Messages.L3.IeNeighCellSI_AcquisitionCapability ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the short name of the IE type.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Stirng of the name.</returns>
        public static string GetName(this Messages.L3.IeNeighCellSI_AcquisitionCapability ie)
        {
            return "NeighCellSI_AcquisitionCapability";
        }
    }
}
