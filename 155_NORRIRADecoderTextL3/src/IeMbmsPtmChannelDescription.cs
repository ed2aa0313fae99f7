namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;

	// Begin generated code

	/// <summary>
	/// IE description formatting.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMbmsPtmChannelDescription
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <param name="formatData">The formatting data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsPtmChannelDescription ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalfreqPraram != null)
			{
				formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeFrequencyParameters.GetName(ie.OptionalfreqPraram), NORRIRA.Decoder.Text.L3.IeFrequencyParameters.GetValueText(ie.OptionalfreqPraram));
				ie.OptionalfreqPraram.FormatIE(formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeTimeslotAllocation.GetName(ie.timeslots), NORRIRA.Decoder.Text.L3.IeTimeslotAllocation.GetValueText(ie.timeslots));
			ie.timeslots.FormatIE(formatData, context);
			formatData.EndIE();
			if (ie.OptionalegprsWindowSize != null)
			{
				formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeEgprsWindowSize.GetName(ie.OptionalegprsWindowSize), NORRIRA.Decoder.Text.L3.IeEgprsWindowSize.GetValueText(ie.OptionalegprsWindowSize));
				ie.OptionalegprsWindowSize.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}
		
		/// <summary>
		/// Gets the description text.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The description text.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsPtmChannelDescription ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The IE name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsPtmChannelDescription ie)
		{
			return "MBMS p-t-m Channel Description";
		}
	}

	// End generated code
}
