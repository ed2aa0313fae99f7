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

	#region IeMphMeasurementReport_BcchAdjScanData
	[
	GeneratedCode("EMPSL", "2.0 (C#.NET)")
	]
	public static class IeMphMeasurementReport_BcchAdjScanData
	{
		/// <summary>
		/// Format the decoded message data.
		/// </summary>
		/// <param name="ie">
		/// Represents a IeMphMeasurementReport_BcchAdjScanData.
		/// </param>
		/// <param name="formatData">
		/// Formatting data.
		/// </param>
		/// <param name="context">
		/// The current decoding context including options and history.
		/// </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_BcchAdjScanData ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Number Of Adjacent Channels", ie.NumberOfAdjacentChannels);
			if (ie.Optionaladj1 != null)
			{
				formatData.BeginIE("Optional Adjacent Channels Presence Indicator 1", IeDummyIE.GetValueText(ie.Optionaladj1));
				IeDummyIE.FormatIE(ie.Optionaladj1, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaladj2 != null)
			{
				formatData.BeginIE("Optional Adjacent Channels Presence Indicator 2", IeDummyIE.GetValueText(ie.Optionaladj2));
				IeDummyIE.FormatIE(ie.Optionaladj2, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaladj3 != null)
			{
				formatData.BeginIE("Optional Adjacent Channels Presence Indicator 3", IeDummyIE.GetValueText(ie.Optionaladj3));
				IeDummyIE.FormatIE(ie.Optionaladj3, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("BCCH Signal Strength", IeSignalStrengthValue8Bit.GetValueText(ie.bcchSignalStrength));
			IeSignalStrengthValue8Bit.FormatIE(ie.bcchSignalStrength, formatData, context);
			formatData.EndIE();

			string itemText = string.Empty;
			if (ie.AdjacentChannels != null)
			{
				formatData.BeginArray("Adjacent Channels", string.Empty);
				foreach (NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit adjacentChannelsListItem in ie.AdjacentChannels)
				{
					formatData.BeginArrayItem(itemText);
					formatData.BeginIE(IeSignalStrengthValue8Bit.GetName(adjacentChannelsListItem), IeSignalStrengthValue8Bit.GetValueText(adjacentChannelsListItem));
					IeSignalStrengthValue8Bit.FormatIE(adjacentChannelsListItem, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		/// <summary>
		/// Get value text for IeMphMeasurementReport_BcchAdjScanData.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IeMphMeasurementReport_BcchAdjScanData.
		/// </param>
		/// <returns>
		/// String that represents the message field value.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_BcchAdjScanData ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the IeMphMeasurementReport_BcchAdjScanData name type.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IeMphMeasurementReport_BcchAdjScanData.
		/// </param>
		/// <returns>
		/// String that represents the message field name.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_BcchAdjScanData ie)
		{
			return "IE MPH Measurement Report BCCH Adj Scan Data";
		}
	}
	#endregion

}
