namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
	using System.CodeDom.Compiler;

    //////////////////////// TEXT FORMATTING ////////////////////////
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMultipleTbfUplinkAssignment_EGPRS_Mode
	{
		/// <summary>
		/// Formatter for IeMultipleTbfUplinkAssignment_EGPRS_Mode.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfUplinkAssignment_EGPRS_Mode ie, FormatData formatData, TextDecoderContext context)
		{
			//SINGLETYPE: OptionalEXT
			if (ie.OptionalEXT != null)
			{
				//SINGLETYPE: OptionalegprsWindowSize
				if (ie.OptionalEXT.OptionalegprsWindowSize != null)
				{
					formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalEXT.OptionalegprsWindowSize), IeEgprsWindowSize.GetValueText(ie.OptionalEXT.OptionalegprsWindowSize));
					IeEgprsWindowSize.FormatIE(ie.OptionalEXT.OptionalegprsWindowSize, formatData, context);
					formatData.EndIE();
				} //OptionalegprsWindowSize

				//SINGLETYPE: OptionalegprsChannelCodingCommand
				if (ie.OptionalEXT.OptionalegprsChannelCodingCommand != null)
				{
					formatData.BeginIE(IeEGPRSChannelCodingCommand.GetName(ie.OptionalEXT.OptionalegprsChannelCodingCommand), IeEGPRSChannelCodingCommand.GetValueText(ie.OptionalEXT.OptionalegprsChannelCodingCommand));
					IeEGPRSChannelCodingCommand.FormatIE(ie.OptionalEXT.OptionalegprsChannelCodingCommand, formatData, context);
					formatData.EndIE();
				} //OptionalegprsChannelCodingCommand

				formatData.BeginIE(IeResegment.GetName(ie.OptionalEXT.resegment), IeResegment.GetValueText(ie.OptionalEXT.resegment));
				IeResegment.FormatIE(ie.OptionalEXT.resegment, formatData, context);
				formatData.EndIE();
				formatData.AddField("TLLI_BLOCK_CHANNEL_CODING", string.Format("({0}) {1}", ie.OptionalEXT.TLLI_BLOCK_CHANNEL_CODING, TlliBlockChannelCodingTable.Lookup(ie.OptionalEXT.TLLI_BLOCK_CHANNEL_CODING)));

				//SINGLETYPE: OptionalEXT_TIMING
				if (ie.OptionalEXT.OptionalEXT_TIMING != null)
				{
					formatData.AddField("Packet Extended Timing Advance", string.Format("{0} ï¿½s", ie.OptionalEXT.OptionalEXT_TIMING.packetExtendedTimingAdvance * 3));
				} //OptionalEXT_TIMING

				//SINGLETYPE: OptionalfrequencyParameters
				if (ie.OptionalEXT.OptionalfrequencyParameters != null)
				{
					formatData.BeginIE(IeFrequencyParameters.GetName(ie.OptionalEXT.OptionalfrequencyParameters), IeFrequencyParameters.GetValueText(ie.OptionalEXT.OptionalfrequencyParameters));
					IeFrequencyParameters.FormatIE(ie.OptionalEXT.OptionalfrequencyParameters, formatData, context);
					formatData.EndIE();
				} //OptionalfrequencyParameters

				//SINGLETYPE: OptionaluplinkAssignment
				if (ie.OptionalEXT.OptionaluplinkAssignment != null)
				{
					formatData.BeginIE(IeUplinkAssignmentStruct.GetName(ie.OptionalEXT.OptionaluplinkAssignment), IeUplinkAssignmentStruct.GetValueText(ie.OptionalEXT.OptionaluplinkAssignment));
					IeUplinkAssignmentStruct.FormatIE(ie.OptionalEXT.OptionaluplinkAssignment, formatData, context);
					formatData.EndIE();
				} //OptionaluplinkAssignment
			} //OptionalEXT

		} //FormatIE

		/// <summary>
		/// Formats the value into a text string.
		/// </summary>
		/// <param name="ie">The IE to obtain the value text for.</param>
		/// <returns>The formatted value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfUplinkAssignment_EGPRS_Mode ie)
		{
			return "";
		}

		/// <summary>
		/// Gets the name of the IE.
		/// </summary>
		/// <param name="ie">The IE to get the name for.</param>
		/// <returns>The name of the IE.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfUplinkAssignment_EGPRS_Mode ie)
		{
			return "Multiple TBF UplinkAssignment EGPRS Mode";
		}

	} //IeMultipleTbfUplinkAssignment_EGPRS_Mode
} //NORRIRA.Decoder.Text.L3
