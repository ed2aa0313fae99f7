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
	public static class IePacketUplinkAssignment_DynamicAllocation
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <param name="formatData">The formatting data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_DynamicAllocation ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Extended Dynamic Allocation", string.Format("({0}) {1}", ie.ExtDynAlloc, NORRIRA.Decoder.Text.L3.Tables.ExtDynAllocTable.Lookup(ie.ExtDynAlloc)));
			if (ie.OptionalPWR != null)
			{
				formatData.AddField("P0", string.Format("{0} dB", (ie.OptionalPWR.P0 * 2)));
				formatData.AddField("PR_MODE", string.Format("({0}) {1}", ie.OptionalPWR.PR_MODE, NORRIRA.Decoder.Text.L3.Tables.PrModeTable.Lookup(ie.OptionalPWR.PR_MODE)));
			}
			formatData.AddField("USF_GRANULARITY", string.Format("({0}) {1}", ie.USF_GRANULARITY, NORRIRA.Decoder.Text.L3.Tables.USF_GRANULARITYTable.Lookup(ie.USF_GRANULARITY)));
			if (ie.OptionalTFI != null)
			{

				formatData.AddField("UPLINK_TFI_ASSIGNMENT", ie.OptionalTFI.UPLINK_TFI_ASSIGNMENT);
			}
			if (ie.OptionalRLC != null)
			{

				formatData.AddField("RLC_DATA_BLOCKS_GRANTED", string.Format("{0} RLC data blocks", (ie.OptionalRLC.RLC_DATA_BLOCKS_GRANTED + 9)));
			}
			if (ie.OptionalTbfStartingTime != null)
			{
				formatData.BeginIE("TBF Starting Time", IeStartingFrameNumberDescription.GetValueText(ie.OptionalTbfStartingTime));
				ie.OptionalTbfStartingTime.FormatIE(formatData, context);
				formatData.EndIE();
			}
			ie.TS_Alloc.FormatIE(formatData, context);
		}
		
		/// <summary>
		/// Gets the description text.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The description text.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_DynamicAllocation ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The IE name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_DynamicAllocation ie)
		{
			return "Dynamic Allocation Struct";
		}
	}

	// End generated code
}
