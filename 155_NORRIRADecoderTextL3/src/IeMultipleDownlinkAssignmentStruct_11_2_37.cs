namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
	using System.CodeDom.Compiler;

    //////////////////////// TEXT FORMATTING ////////////////////////
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMultipleDownlinkAssignmentStruct_11_2_37
	{
		/// <summary>
		/// Formatter for IeMultipleDownlinkAssignmentStruct_11_2_37.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleDownlinkAssignmentStruct_11_2_37 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(IeIE_TIMESLOT_ALLOCATION.GetName(ie.TIMESLOT_ALLOCATION), IeIE_TIMESLOT_ALLOCATION.GetValueText(ie.TIMESLOT_ALLOCATION));
			IeIE_TIMESLOT_ALLOCATION.FormatIE(ie.TIMESLOT_ALLOCATION, formatData, context);
			formatData.EndIE();
			//SINGLETYPE: OptionalUCT
			if (ie.OptionalUCT != null)
			{
				formatData.AddField("UPLINK_CONTROL_TIMESLOT", ie.OptionalUCT.UPLINK_CONTROL_TIMESLOT);
			} //OptionalUCT

			String indexString15 = String.Empty;
			if (ie.DownlinkTbfAssignmentList != null)
			{
				formatData.BeginArray("Downlink TBF Assignment Array", String.Empty);

				foreach (NORRIRA.Decoder.Messages.L3.IeDownlinkTbfAssignmentStruct_11_2_37 DownlinkTbfAssignmentList in ie.DownlinkTbfAssignmentList)
				{
					formatData.BeginArrayItem(indexString15);
					formatData.BeginIE(IeDownlinkTbfAssignmentStruct_11_2_37.GetName(DownlinkTbfAssignmentList), IeDownlinkTbfAssignmentStruct_11_2_37.GetValueText(DownlinkTbfAssignmentList));
					IeDownlinkTbfAssignmentStruct_11_2_37.FormatIE(DownlinkTbfAssignmentList, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				} // for every DownlinkTbfAssignmentList

				formatData.EndArray();
			} //DownlinkTbfAssignmentList

		} //FormatIE

		/// <summary>
		/// Formats the value into a text string.
		/// </summary>
		/// <param name="ie">The IE to obtain the value text for.</param>
		/// <returns>The formatted value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleDownlinkAssignmentStruct_11_2_37 ie)
		{
			return "";
		}

		/// <summary>
		/// Gets the name of the IE.
		/// </summary>
		/// <param name="ie">The IE to get the name for.</param>
		/// <returns>The name of the IE.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleDownlinkAssignmentStruct_11_2_37 ie)
		{
			return "Multiple Downlink Assignment";
		}

	} //IeMultipleDownlinkAssignmentStruct_11_2_37
} //NORRIRA.Decoder.Text.L3
