namespace NORRIRA.Decoder.Text.Qualcomm
{
	// **********************************************************************************
	/// <summery>
	/// class for outputting IE  IeQualcommLteMacLogSubpacket_DorbeTraTxStats
	/// </summary>
	// **********************************************************************************
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteMacLogSubpacket_DorbeTraTxStats
    {

        // **********************************************************************************
        /// <summery>
        /// Processes IeQualcommLteMacLogSubpacket_DorbeTraTxStats.
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <param name="formatData">Output for IE information to be placed.</param>
        /// <param name="context">Data for the message and information about how it was broken up.</param>
        // **********************************************************************************
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_DorbeTraTxStats ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

			formatData.AddField("Num Samples", ie.NumSamples);
			formatData.AddField("Num Padding Evtador", ie.NumPaddingEvtador);
			formatData.AddField("Num Regular Evtador", ie.NumRegularEvtador);
			formatData.AddField("Num Periodic Evtador", ie.NumPeriodicEvtador);
			formatData.AddField("Num Cancel Evtador", ie.NumCancelEvtador);
			formatData.AddField("Grant Received", ie.GrantReceived);
			formatData.AddField("Grant Utilized", ie.GrantUtilized);
		}

        // **********************************************************************************
        /// <summery>
        /// IeQualcommLteMacLogSubpacket_DorbeTraTxStats.GetValueText().
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <returns>Information about the value in the IE.</returns>
        // **********************************************************************************
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_DorbeTraTxStats ie )
        {
			// nothing specified for GetValueText
            return string.Empty;
        }

        // **********************************************************************************
        /// <summery>
        /// IeQualcommLteMacLogSubpacket_DorbeTraTxStats.GetName().
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <returns>Information about the value in the IE.</returns>
        // **********************************************************************************
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_DorbeTraTxStats ie)
        {

            return "MAC UL TX Stats";
        } 
    }
}
