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
	public static class Ie_3gNeighborCellDescriptionStruct
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <param name="formatData">The formatting data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.Ie_3gNeighborCellDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalINDEX != null)
			{

				formatData.AddField("Index Start 3G", ie.OptionalINDEX.Index_Start_3G);
			}
			if (ie.OptionalnoIndex_Start_3G != null)
			{
				formatData.BeginIE("Index start 3G : Not present, 0 assumed", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnoIndex_Start_3G));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnoIndex_Start_3G, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalABSINDEX != null)
			{

				formatData.AddField("Absolute index start EMR", ie.OptionalABSINDEX.Absolute_Index_Start_EMR);
			}
			if (ie.OptionalnoAbsoluteIndex_Start_EMR != null)
			{
				formatData.BeginIE("Absolute index start EMR : Not present", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnoAbsoluteIndex_Start_EMR));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnoAbsoluteIndex_Start_EMR, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalfddDesc != null)
			{
				formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeUtranFddDescriptionStruct.GetName(ie.OptionalfddDesc), NORRIRA.Decoder.Text.L3.IeUtranFddDescriptionStruct.GetValueText(ie.OptionalfddDesc));
				ie.OptionalfddDesc.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionaltddDesc != null)
			{
				formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeUtranTddDescriptionStruct.GetName(ie.OptionaltddDesc), NORRIRA.Decoder.Text.L3.IeUtranTddDescriptionStruct.GetValueText(ie.OptionaltddDesc));
				ie.OptionaltddDesc.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ((ie.OptionalCDMA2000_AVAILABLE != null) && (ie.OptionalCDMA2000_AVAILABLE.Optionalcdma2000Desc != null))
			{
				formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeCdma2000DescriptionStruct.GetName(ie.OptionalCDMA2000_AVAILABLE.Optionalcdma2000Desc), NORRIRA.Decoder.Text.L3.IeCdma2000DescriptionStruct.GetValueText(ie.OptionalCDMA2000_AVAILABLE.Optionalcdma2000Desc));
				ie.OptionalCDMA2000_AVAILABLE.Optionalcdma2000Desc.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ((ie.OptionalREM_AVAILABLE != null) && (ie.OptionalREM_AVAILABLE.OptionalremovedCells != null))
			{
				formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeRemoved_3GCell_DescriptionStruct.GetName(ie.OptionalREM_AVAILABLE.OptionalremovedCells), NORRIRA.Decoder.Text.L3.IeRemoved_3GCell_DescriptionStruct.GetValueText(ie.OptionalREM_AVAILABLE.OptionalremovedCells));
				ie.OptionalREM_AVAILABLE.OptionalremovedCells.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}
		
		/// <summary>
		/// Gets the description text.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The description text.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.Ie_3gNeighborCellDescriptionStruct ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The IE name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.Ie_3gNeighborCellDescriptionStruct ie)
		{
			return "3G Neighbor Cell Description";
		}
	}

	// End generated code
}
