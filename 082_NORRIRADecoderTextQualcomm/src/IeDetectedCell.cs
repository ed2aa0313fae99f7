namespace NORRIRA.Decoder.Text.Qualcomm
{
	// **********************************************************************************
	/// <summery>
	/// class for outputting IE  IeDetectedCell
	/// </summary>
	// **********************************************************************************
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDetectedCell
    {

        // **********************************************************************************
        /// <summery>
        /// Processes IeDetectedCell.
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <param name="formatData">Output for IE information to be placed.</param>
        /// <param name="context">Data for the message and information about how it was broken up.</param>
        // **********************************************************************************
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeDetectedCell ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

			formatData.AddField("Frame Boundary Higher", ie.FrameBoundaryHigher);
			formatData.AddField("Frame Boundary Lower", ie.FrameBoundaryLower);
			formatData.AddField("Sss Corr Value", ie.SssCorrValue);
			formatData.AddField("Pss Corr Value", ie.PssCorrValue);
			formatData.AddField("Cell Id", ie.CellId);
			string cpTypeName = string.Empty;
			cpTypeName = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.CellCyclicPrefixTypeTable.Lookup(ie.CpType));
			formatData.AddField("Cp Type", cpTypeName);
			formatData.AddField("Freq Offset Estimate", ie.FreqOffsetEstimate);
        }

        // **********************************************************************************
        /// <summery>
        /// IeDetectedCell.GetValueText().
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <returns>Information about the value in the IE.</returns>
        // **********************************************************************************
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeDetectedCell ie )
        {
			// nothing specified for GetValueText
            return string.Empty;
        }

        // **********************************************************************************
        /// <summery>
        /// IeDetectedCell.GetName().
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <returns>Information about the value in the IE.</returns>
        // **********************************************************************************
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeDetectedCell ie)
        {

            return "Detected Cell";
        } 
    }
}
