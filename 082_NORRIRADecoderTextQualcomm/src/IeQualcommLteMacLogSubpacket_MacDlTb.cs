namespace NORRIRA.Decoder.Text.Qualcomm
{
	// **********************************************************************************
	/// <summery>
	/// class for outputting IE  IeQualcommLteMacLogSubpacket_MacDlTb
	/// </summary>
	// **********************************************************************************
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteMacLogSubpacket_MacDlTb
    {

        // **********************************************************************************
        /// <summery>
        /// Processes IeQualcommLteMacLogSubpacket_MacDlTb.
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <param name="formatData">Output for IE information to be placed.</param>
        /// <param name="context">Data for the message and information about how it was broken up.</param>
        // **********************************************************************************
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacDlTb ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
			if(ie.Optionalver1 != null)
			{
				formatData.AddField("Num Samples", ie.Optionalver1.NumSamples);
				string tagver1ItemName = string.Empty;
				if (ie.Optionalver1.Samples != null)
				{
					formatData.BeginArray("Samples", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacDlTb.Tagver1.SamplesElement currentElement in ie.Optionalver1.Samples)
					{
						tagver1ItemName = string.Format("{0}", "");
						formatData.BeginArrayItem(tagver1ItemName);
							formatData.AddField("HARQ Id", currentElement.HarqId);
							string rntiTypeName = string.Empty;
							rntiTypeName = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.LteMacTbRntiTypeTable.Lookup(currentElement.RntiType));
							formatData.AddField("Rnti Type", rntiTypeName);
							formatData.AddField("Subframe Number", currentElement.SubframeNumber);
							formatData.AddField("System Frame Number", currentElement.SystemFrameNumber);
							formatData.AddField("Dl Transport Block Size", currentElement.DlTransportBlockSize);
							formatData.AddField("Num RLC PDUs", currentElement.NumRlcPdus);
							formatData.AddField("Num Padding Bytes", currentElement.NumPaddingBytes);
							formatData.AddField("MAC Hdr Len Logged", currentElement.MacHdrLenLogged);
							IeMacPduHeaders.FormatIE(currentElement.OptionalMacPduHeaders, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if(ie.Optionalver2 != null)
			{
				formatData.AddField("Num Samples", ie.Optionalver2.NumSamples);
				string tagver2ItemName = string.Empty;
				if (ie.Optionalver2.Samples != null)
				{
					formatData.BeginArray("Samples", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacDlTb.Tagver2.SamplesElement currentElement in ie.Optionalver2.Samples)
					{
						tagver2ItemName = string.Format("{0}", "");
						formatData.BeginArrayItem(tagver2ItemName);
							formatData.AddField("Subframe Number", currentElement.SubframeNumber);
							formatData.AddField("System Frame Number", currentElement.SystemFrameNumber);
							string rntiTypeName = string.Empty;
							rntiTypeName = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.LteMacTbRntiTypeTable.Lookup(currentElement.RntiType));
							formatData.AddField("Rnti Type", rntiTypeName);
							formatData.AddField("HARQ Id", currentElement.HarqId);
							formatData.AddField("Pmch Id", currentElement.PmchId);
							formatData.AddField("Dl Transport Block Size", currentElement.DlTransportBlockSize);
							formatData.AddField("Num RLC PDUs", currentElement.NumRlcPdus);
							formatData.AddField("Num Padding Bytes", currentElement.NumPaddingBytes);
							formatData.AddField("MAC Hdr Len Logged", currentElement.MacHdrLenLogged);
							IeMacPduHeaders.FormatIE(currentElement.OptionalMacPduHeaders, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if(ie.Optionalver3 != null)
			{
				formatData.AddField("Num Samples", ie.Optionalver3.NumSamples);
				string tagver3ItemName = string.Empty;
				if (ie.Optionalver3.Samples != null)
				{
					formatData.BeginArray("Samples", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacDlTb.Tagver3.SamplesElement currentElement in ie.Optionalver3.Samples)
					{
						tagver3ItemName = string.Format("{0}", "");
						formatData.BeginArrayItem(tagver3ItemName);
							formatData.AddField("Subframe Number", currentElement.SubframeNumber);
							formatData.AddField("System Frame Number", currentElement.SystemFrameNumber);
							string rntiTypeName = string.Empty;
							rntiTypeName = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.LteMacTbRntiTypeTable.Lookup(currentElement.RntiType));
							formatData.AddField("Rnti Type", rntiTypeName);
							formatData.AddField("Harq Id Or Area Id", currentElement.HarqIdOrAreaId);
							formatData.AddField("Pmch Id", currentElement.PmchId);
							formatData.AddField("Cell Idx", currentElement.CellIdx);
							formatData.AddField("Dl Transport Block Size", currentElement.DlTransportBlockSize);
							formatData.AddField("Num RLC PDUs", currentElement.NumRlcPdus);
							formatData.AddField("Num Padding Bytes", currentElement.NumPaddingBytes);
							formatData.AddField("MAC Hdr Len Logged", currentElement.MacHdrLenLogged);
							IeMacPduHeaders.FormatIE(currentElement.OptionalMacPduHeaders, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

        // **********************************************************************************
        /// <summery>
        /// IeQualcommLteMacLogSubpacket_MacDlTb.GetValueText().
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <returns>Information about the value in the IE.</returns>
        // **********************************************************************************
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacDlTb ie )
        {
			// nothing specified for GetValueText
            return string.Empty;
        }

        // **********************************************************************************
        /// <summery>
        /// IeQualcommLteMacLogSubpacket_MacDlTb.GetName().
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <returns>Information about the value in the IE.</returns>
        // **********************************************************************************
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacDlTb ie)
        {

            return "MAC DL Tb";
        } 
    }
}
