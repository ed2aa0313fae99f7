namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.L3;
	using NORRIRA.Decoder.Text.L3Eps;
	using NORRIRA.Decoder.Text.SharedUtility;

	#region IeTvpChannelModeReportAmrV1V2LimitsDownlink
	[
	GeneratedCode("EMPSL", "2.0 (C#.NET)")
	]
	public static class IeTvpChannelModeReportAmrV1V2LimitsDownlink
	{
		/// <summary>
		/// Format the decoded message data.
		/// </summary>
		/// <param name="ie">
		/// Represents a IeTvpChannelModeReportAmrV1V2LimitsDownlink.
		/// </param>
		/// <param name="formatData">
		/// Formatting data.
		/// </param>
		/// <param name="context">
		/// The current decoding context including options and history.
		/// </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportAmrV1V2LimitsDownlink ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalEmpty != null)
			{
				formatData.BeginIE(IeDummyIE.GetName(ie.OptionalEmpty), IeDummyIE.GetValueText(ie.OptionalEmpty));
				IeDummyIE.FormatIE(ie.OptionalEmpty, formatData, context);
				formatData.EndIE();
			}

			string itemText = string.Empty;
			if (ie.OptionalDlLimitArray != null)
			{
				formatData.BeginArray("Optional DL Limit Array", string.Empty);
				foreach (NORRIRA.Decoder.Messages.BraneNia.IeChannelModeAmrDlLimit optionalDlLimitArrayListItem in ie.OptionalDlLimitArray)
				{
					formatData.BeginArrayItem(itemText);
					IeChannelModeAmrDlLimit.FormatIE(optionalDlLimitArrayListItem, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		/// <summary>
		/// Get value text for IeTvpChannelModeReportAmrV1V2LimitsDownlink.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IeTvpChannelModeReportAmrV1V2LimitsDownlink.
		/// </param>
		/// <returns>
		/// String that represents the message field value.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportAmrV1V2LimitsDownlink ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the IeTvpChannelModeReportAmrV1V2LimitsDownlink name type.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IeTvpChannelModeReportAmrV1V2LimitsDownlink.
		/// </param>
		/// <returns>
		/// String that represents the message field name.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportAmrV1V2LimitsDownlink ie)
		{
			return "IE TVP Channel Mode Report AMR V1 V2 Limits Downlink";
		}
	}
	#endregion

}
