namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;

	// Begin generated code

	/// <summary>
	/// IE description formatting.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGlobalPacketTimingAdvance
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <param name="formatData">The formatting data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGlobalPacketTimingAdvance ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalVALUE != null)
			{

				formatData.AddField("Timing Advance Value", ie.OptionalVALUE.TA_Value);
			}
			if (ie.OptionalUL_INDEX != null)
			{

				formatData.AddField("Uplink TA Index", ie.OptionalUL_INDEX.UL_TA_Index);

				formatData.AddField("Uplink TA Timeslot Number", ie.OptionalUL_INDEX.UL_TA_Timeslot);
			}
			if (ie.OptionalDL_INDEX != null)
			{

				formatData.AddField("Downlink TA Index", ie.OptionalDL_INDEX.DL_TA_Index);

				formatData.AddField("Downlink TA Timeslot Number", ie.OptionalDL_INDEX.DL_TA_Timeslot);
			}
		}
		
		/// <summary>
		/// Gets the description text.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The description text.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGlobalPacketTimingAdvance ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The IE name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGlobalPacketTimingAdvance ie)
		{
			return "Global Packet Timing Advance";
		}
	}

	// End generated code
}
