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
	public static class IeMultipleUplinkAssignmentStruct
	{
		/// <summary>
		/// Formatter for IeMultipleUplinkAssignmentStruct.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleUplinkAssignmentStruct ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("EXTENDED_DYNAMIC_ALLOCATION", string.Format("({0}) {1}", ie.EXTENDED_DYNAMIC_ALLOCATION, ExtDynAllocTable.Lookup(ie.EXTENDED_DYNAMIC_ALLOCATION)));
			//SINGLETYPE: OptionalP0
			if (ie.OptionalP0 != null)
			{
				formatData.BeginIE(IeP0.GetName(ie.OptionalP0.p0), IeP0.GetValueText(ie.OptionalP0.p0));
				IeP0.FormatIE(ie.OptionalP0.p0, formatData, context);
				formatData.EndIE();
				formatData.AddField("PR_MODE", string.Format("({0}) {1}", ie.OptionalP0.PR_MODE, PrModeTable.Lookup(ie.OptionalP0.PR_MODE)));
			} //OptionalP0

			//SINGLETYPE: OptionaltbfStartingTime
			if (ie.OptionaltbfStartingTime != null)
			{
				formatData.BeginIE("TBF Starting Time", IeStartingFrameNumberDescription.GetValueText(ie.OptionaltbfStartingTime));
				IeStartingFrameNumberDescription.FormatIE(ie.OptionaltbfStartingTime, formatData, context);
				formatData.EndIE();
			} //OptionaltbfStartingTime

			//SINGLETYPE: OptionalGLOBAL_TS
			if (ie.OptionalGLOBAL_TS != null)
			{
				formatData.BeginIE("Global Timeslot Description", IeTimeslotDescriptionStruct.GetValueText(ie.OptionalGLOBAL_TS.globalTimeslotDescription));
				IeTimeslotDescriptionStruct.FormatIE(ie.OptionalGLOBAL_TS.globalTimeslotDescription, formatData, context);
				formatData.EndIE();
				String indexString16 = String.Empty;
				if (ie.OptionalGLOBAL_TS.UplinkTbfAssignmentList != null)
				{
					formatData.BeginArray("Uplink TBF Assignment Array", String.Empty);

					foreach (NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct_11_2_29a UplinkTbfAssignmentList in ie.OptionalGLOBAL_TS.UplinkTbfAssignmentList)
					{
						formatData.BeginArrayItem(indexString16);
						formatData.BeginIE(IeUplinkTbfAssignmentStruct_11_2_29a.GetName(UplinkTbfAssignmentList), IeUplinkTbfAssignmentStruct_11_2_29a.GetValueText(UplinkTbfAssignmentList));
						IeUplinkTbfAssignmentStruct_11_2_29a.FormatIE(UplinkTbfAssignmentList, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					} // for every UplinkTbfAssignmentList

					formatData.EndArray();
				} //UplinkTbfAssignmentList
			} //OptionalGLOBAL_TS

		} //FormatIE

		/// <summary>
		/// Formats the value into a text string.
		/// </summary>
		/// <param name="ie">The IE to obtain the value text for.</param>
		/// <returns>The formatted value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleUplinkAssignmentStruct ie)
		{
			return "";
		}

		/// <summary>
		/// Gets the name of the IE.
		/// </summary>
		/// <param name="ie">The IE to get the name for.</param>
		/// <returns>The name of the IE.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleUplinkAssignmentStruct ie)
		{
			return "Multiple Uplink Assignment";
		}

	} //IeMultipleUplinkAssignmentStruct
} //NORRIRA.Decoder.Text.L3
