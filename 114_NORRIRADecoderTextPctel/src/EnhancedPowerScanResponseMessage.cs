/*
 * Renders a decoded enhanced power scan response into FormatData. The public FormatMessage
 * type-checks the message and hands it to the private overload. That overload decodes the message,
 * then runs the shared response formatter found by name. Next it writes the frequency, scaled step
 * size, block count and status, and finally one array item per RSSI sample.
 */
namespace NORRIRA.Decoder.Text.Pctel
{
	using System;
	using System.Globalization;
	using System.Reflection;
    using System.Diagnostics.CodeAnalysis;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Pctel;
	using NORRIRA.Decoder.Text.Pctel.Tables;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	/// <summary>
	/// ENHANCED_POWER_SCAN response
	/// </summary>
	[MessageAttribute(IdentityRepository.MessageIdentity.PctelEnhancedPowerScanResponse)]
	[System.ComponentModel.DisplayName("Enhanced Power Scan Response")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	public static class EnhancedPowerScanResponseMessage
	{
		/// <summary>
		/// Returns true only when the message is the enhanced power scan response type, whether or
		/// not decoding later succeeds.
		/// </summary>
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool decoded = false;
			NORRIRA.Decoder.Messages.Pctel.EnhancedPowerScanResponseMessage responseMessage = message as NORRIRA.Decoder.Messages.Pctel.EnhancedPowerScanResponseMessage;
			if (responseMessage != null)
			{
				FormatMessage(responseMessage, formatData, context);
				decoded = true;
			}

			return decoded;
		}

		[SuppressMessage(
			"Microsoft.Usage",
			"CA1801",
			Justification = "context is never used, but signature must look this way")]
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.EnhancedPowerScanResponseMessage message, FormatData formatData, TextDecoderContext context)
		{
			// If decoding fails, nothing is written.
			if (message.TryDecodeMessage())
			{
				// A missing shared formatter only drops the common fields. The rest of the output
				// still follows.
				MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelObjectResponseMessage", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}

				// The frequency fields are wrapped in an array but written without an array item.
				formatData.BeginArray("Frequency Data", string.Empty);
				formatData.AddField("Frequency (Hz)", message.Frequency.FrequencyValue);
				formatData.AddField(
					"Measurement BW Type", 
					string.Format(CultureInfo.InvariantCulture, "({0}) {1}", message.Frequency.BandwidthCode, MEASUREMENT_BW_TYPETable.Lookup(message.Frequency.BandwidthCode)));
				formatData.EndArray();
				// The raw step value is multiplied by 2.5 and shown with one decimal. A step of 4
				// gives "10.0" and a step of 7 gives "17.5".
				formatData.AddField("Frequency Step Size (kHz)", string.Format(CultureInfo.InvariantCulture, "{0:f1}", message.FrequencyStepSize * 2.5));
				formatData.AddField("Number of Data Blocks Returned", message.NumberOfDataBlocks);
				// The numeric status is cast to PctelStatus for the table lookup, and the raw
				// number is shown in parentheses before it.
				formatData.AddField(
					"Status",
					string.Format(CultureInfo.InvariantCulture, "({0}) {1}", message.Status, PctelStatusTable.Lookup((PctelStatus)message.Status)));

				// No array is written when the list is null or empty.
				if (message.DataBlocks != null && message.DataBlocks.Count > 0)
				{
					formatData.BeginArray("Data Blocks RSSI (dBm)", string.Empty);
					foreach (NORRIRA.Equipment.Frames.LANSARO.Items.FloatSampledValue value in message.DataBlocks)
					{
						// Each RSSI value becomes the label of an empty array item, formatted with
						// invariant culture.
						formatData.BeginArrayItem(value.Value.ToString(CultureInfo.InvariantCulture));
						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}
			}
		}    
	}
}
