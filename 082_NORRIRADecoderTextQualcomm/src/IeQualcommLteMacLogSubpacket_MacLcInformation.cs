namespace NORRIRA.Decoder.Text.Qualcomm
{
	// **********************************************************************************
	/// <summery>
	/// class for outputting IE  IeQualcommLteMacLogSubpacket_MacLcInformation
	/// </summary>
	// **********************************************************************************
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteMacLogSubpacket_MacLcInformation
    {

        // **********************************************************************************
        /// <summery>
        /// Processes IeQualcommLteMacLogSubpacket_MacLcInformation.
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <param name="formatData">Output for IE information to be placed.</param>
        /// <param name="context">Data for the message and information about how it was broken up.</param>
        // **********************************************************************************
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacLcInformation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

			formatData.AddField("Num Deleted Lc", ie.NumDeletedLc);
			string deletedLCItemName = string.Empty;
			if (ie.DeletedLc != null)
			{
				formatData.BeginArray("Deleted Lc", string.Empty);
				foreach (byte currentElement in ie.DeletedLc)
				{
					deletedLCItemName = string.Format("{0}", currentElement);
					formatData.BeginArrayItem(deletedLCItemName);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			formatData.AddField("Num Add Mod Lc", ie.NumAddModLc);
			string addModLCItemName = string.Empty;
			if (ie.AddModLc != null)
			{
				formatData.BeginArray("Add Mod Lc", string.Empty);
				foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacLcInformation.AddModLcElement currentElement in ie.AddModLc)
				{
					addModLCItemName = string.Format("{0}", "");
					formatData.BeginArrayItem(addModLCItemName);
						formatData.AddField("Lc Id", currentElement.LcId);
						formatData.AddField("Pbr", currentElement.Pbr);
						formatData.AddField("Priority", currentElement.Priority);
						string lcGroupName = string.Empty;
						if(currentElement.LcGroup == 4)
						{
							lcGroupName = "NONE";
						}
						else
						{
						lcGroupName = string.Format("{0}", currentElement.LcGroup);
						}
						formatData.AddField("Lc Group", lcGroupName);
						formatData.AddField("Token Bucketsize", currentElement.TokenBucketsize);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
            }
		}

        // **********************************************************************************
        /// <summery>
        /// IeQualcommLteMacLogSubpacket_MacLcInformation.GetValueText().
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <returns>Information about the value in the IE.</returns>
        // **********************************************************************************
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacLcInformation ie )
        {
			// nothing specified for GetValueText
            return string.Empty;
        }

        // **********************************************************************************
        /// <summery>
        /// IeQualcommLteMacLogSubpacket_MacLcInformation.GetName().
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <returns>Information about the value in the IE.</returns>
        // **********************************************************************************
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacLcInformation ie)
        {

            return "MAC LC Information";
        } 
    }
}
