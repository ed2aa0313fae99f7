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

	#region IeMphMeasurementReport_RssiMeasurement
	[
	GeneratedCode("EMPSL", "2.0 (C#.NET)")
	]
	[SuppressMessage("Microsoft.Naming", "CA1707", Justification = "Keep underscore to match generated code.")]
	public static class IeMphMeasurementReport_RssiMeasurement
	{

		/// <summary>
		/// Get value text for IeMphMeasurementReport_RssiMeasurement.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IeMphMeasurementReport_RssiMeasurement.
		/// </param>
		/// <returns>
		/// String that represents the message field value.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_RssiMeasurement ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the IeMphMeasurementReport_RssiMeasurement name type.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IeMphMeasurementReport_RssiMeasurement.
		/// </param>
		/// <returns>
		/// String that represents the message field name.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_RssiMeasurement ie)
		{
			return "IE MPH Measurement Report RSSI Measurement";
		}

		/// <summary>
		/// Format the decoded message data.
		/// </summary>
		/// <param name="ie">
		/// Represents a IeMphMeasurementReport_RssiMeasurement.
		/// </param>
		/// <param name="formatData">
		/// Formatting data.
		/// </param>
		/// <param name="context">
		/// The current decoding context including options and history.
		/// </param>
		[
		GeneratedCode("ieformatmeetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Ignore code complexity metrics.")
		]
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_RssiMeasurement ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalempty != null)
			{
				formatData.BeginIE("Optional Empty", string.Empty);
				IeDummyIE.FormatIE(ie.Optionalempty, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalDATA != null)
			{
				String valueText = String.Empty;
				valueText = IeARFCN_16Bit.GetValueText(ie.OptionalDATA.StartARFCN);
				formatData.BeginIE("Start ARFCN", valueText);
				IeARFCN_16Bit.FormatIE(ie.OptionalDATA.StartARFCN, formatData, context);
				formatData.EndIE();
				UInt16 startARFCN = ie.OptionalDATA.StartARFCN.ARFCN;
				if (startARFCN > 1024)
					startARFCN -= (UInt16)1024;

				int index = 0;
				formatData.BeginTable(null, "Measurements starting including this ARFCN", "ARFCN", "Signal Strength");
				foreach (NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit ieMeasPosElement in ie.OptionalDATA.Rxlev)
				{
					string arfcn = string.Empty;
					string signalStrength = "-";
					if (ieMeasPosElement.SignalStrength != -128)
						signalStrength = TextUtility.FormatString("{0} dBm", ieMeasPosElement.SignalStrength);
					if (startARFCN + index > 1023)
						arfcn = TextUtility.FormatString("{0} (PCS1900)", startARFCN + index - 1024);
					else
						arfcn = TextUtility.FormatString("{0} (GSM900)", startARFCN + index);
					formatData.AddTableRow(arfcn, signalStrength);
					index++;
				}
				formatData.EndTable();
			}
		}

	}
	#endregion

}
