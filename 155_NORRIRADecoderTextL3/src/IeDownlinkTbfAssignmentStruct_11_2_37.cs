namespace NORRIRA.Decoder.Text.L3
{
	using System.Linq;
	using System.Text;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;

	// Begin generated code

	/// <summary>
	/// IE description formatting.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDownlinkTbfAssignmentStruct_11_2_37
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <param name="formatData">The formatting data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDownlinkTbfAssignmentStruct_11_2_37 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalpfi != null)
			{
				formatData.BeginIE(NORRIRA.Decoder.Text.L3.IePfi.GetName(ie.Optionalpfi), NORRIRA.Decoder.Text.L3.IePfi.GetValueText(ie.Optionalpfi));
				ie.Optionalpfi.FormatIE(formatData, context);
				formatData.EndIE();
			}
			formatData.AddField("DOWNLINK_RLC_MODE", string.Format("({0}) {1}", ie.DOWNLINK_RLC_MODE, NORRIRA.Decoder.Text.L3.Tables.RlcModeTable.Lookup(ie.DOWNLINK_RLC_MODE)));
			if (ie.OptionalUCT != null)
			{

				formatData.AddField("UPLINK_CONTROL_TIMESLOT", ie.OptionalUCT.UPLINK_CONTROL_TIMESLOT);
			}

			formatData.AddField("TFI_ASSIGNMENT", ie.TFI_ASSIGNMENT);

			formatData.AddField("CONTROL_ACK", ie.CONTROL_ACK);
			if (ie.OptionaldownlinkEgprsWindowsize != null)
			{
				formatData.BeginIE("Downlink EGPRS Window Size", NORRIRA.Decoder.Text.L3.IeEgprsWindowSize.GetValueText(ie.OptionaldownlinkEgprsWindowsize));
				ie.OptionaldownlinkEgprsWindowsize.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}
		
		/// <summary>
		/// Gets the description text.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The description text.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDownlinkTbfAssignmentStruct_11_2_37 ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The IE name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDownlinkTbfAssignmentStruct_11_2_37 ie)
		{
			return "Downlink TBF Assignment";
		}
	}

	// End generated code
}
