/*
 * Renders a decoded TopN signal scan request into FormatData. The private FormatMessage decodes
 * the message and runs the shared request formatter found by name. It then writes the scalar
 * settings, a sync element and a reference element, each as a one-item array. Each data mode in
 * those elements is shown as a bitmask table built from a per-bit lookup. Finally it writes either
 * the channel list or the frequency list, chosen by a flag. The public FormatMessage at the end
 * type-checks the incoming message and delegates here.
 */
namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Globalization;
	using System.Reflection;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Pctel;
	using NORRIRA.Decoder.Text.Pctel.Tables;
	using NORRIRA.Decoder.Text.Pctel.BitMaskTables;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	/// <summary>
	/// TopN Signal Scan Request
	/// </summary>
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(MessageIdentity.PctelTopNSignalScanRequest)]
	[System.ComponentModel.DisplayName("TopN Signal Scan Request")]
	public static class TopNSignalScanRequestMessage
	{
		/// <summary>
		/// Writes nothing when decoding fails. The fields are emitted in a fixed order: scalars,
		/// then the sync element, then the ref element, then the channel or frequency list.
		/// </summary>
		[SuppressMessage(
			"Microsoft.Usage", 
			"CA1801", 
			Justification = "context is never used, but signature must look this way")]

		private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.TopNSignalScanRequestMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// This is a request, so it looks up the shared request formatter rather than the
				// response one. If the name does not resolve, the common fields are skipped.
				MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelObjectRequestMessage", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("Carrier RSSI Threshold (dBm)", message.CarrierRssiThreshold);
				formatData.AddField("Number of Signals", message.NumberOfSignals);
				formatData.AddField("Number of Antenna Ports", message.NumberOfAntennaPorts);
				formatData.AddField(
					"Cyclic Prefix", 
					string.Format(CultureInfo.InvariantCulture, "({0}) {1}", message.CyclicPrefix, CYCLIC_PREFIXTable.Lookup(message.CyclicPrefix)));

				// A one-item array groups the sync element fields. The same pattern is used for
				// the ref element and its sub band config.
				formatData.BeginArray("Sync Request Element", string.Empty);
				formatData.BeginArrayItem(string.Empty);
				formatData.AddField("Measurement Threshold (dBm)", string.Format(CultureInfo.InvariantCulture, "{0:f2}", message.SyncElement.MeasurementThreshold));
				formatData.AddField("Number of Data Modes", message.SyncElement.NumberOfDataModes);
				// A null list skips the Data Modes array entirely. An empty list still writes an
				// empty array.
				if (message.SyncElement.DataModes != null)
				{
					// Print mask table
					formatData.BeginArray("Data Modes", string.Empty);
					foreach (uint dataMode in message.SyncElement.DataModes)
					{
						// A zero mode has no set bits to list, so the table gets a single
						// description from Lookup(0, 0) and no per-bit comments.
						if (dataMode == 0)
						{
							formatData.BeginBitmaskTable(dataMode, "DataMode", SyncSignalDataModeBitMaskTable.Lookup(0, dataMode));
							formatData.EndBitmaskTable();
						}
						else
						{
							formatData.BeginBitmaskTable(dataMode, "DataMode", string.Empty);
							// Walks bit positions 15 down to 0, highest first, adding one comment
							// per position. Only the low 16 bits of the uint are looked up.
							for (int i = 15; i >= 0; i--)
							{
								formatData.AddComment(SyncSignalDataModeBitMaskTable.Lookup(i, dataMode));
							}

							formatData.EndBitmaskTable();
						}
					}

					formatData.EndArray();
				}

				formatData.AddField("Operational Mode", message.SyncElement.OperationalMode);
				formatData.EndArrayItem();
				formatData.EndArray();

				// The ref element uses its own bitmask table and adds a nested sub band config
				// array, but otherwise follows the same layout as the sync element.
				formatData.BeginArray("Ref Request Element", string.Empty);
				formatData.BeginArrayItem(string.Empty);
				formatData.AddField("Measurement Threshold (dBm)", string.Format(CultureInfo.InvariantCulture, "{0:f2}", message.RefElement.MeasurementThreshold));
				formatData.BeginArray("Sub Band Config", string.Empty);
				formatData.BeginArrayItem(string.Empty);
				formatData.AddField("Sub Band Start", message.RefElement.SubBandConfig.SubBandStart);
				formatData.AddField("Number of Sub Bands", message.RefElement.SubBandConfig.NumberOfSubBands);
				formatData.AddField("Sub Band Size", message.RefElement.SubBandConfig.SubBandSize);
				formatData.EndArrayItem();
				formatData.EndArray();
				formatData.AddField("Number of Data Modes", message.RefElement.NumberOfDataModes);
				if (message.RefElement.DataModes != null)
				{
					// Print mask table
					formatData.BeginArray("Data Modes", string.Empty);
					foreach (uint dataMode in message.RefElement.DataModes)
					{
						if (dataMode == 0)
						{
							formatData.BeginBitmaskTable(dataMode, "DataMode", ReferenceSignalDataModeBitMaskTable.Lookup(0, dataMode));
							formatData.EndBitmaskTable();
						}
						else
						{
							formatData.BeginBitmaskTable(dataMode, "DataMode", string.Empty);
							for (int i = 15; i >= 0; i--)
							{
								formatData.AddComment(ReferenceSignalDataModeBitMaskTable.Lookup(i, dataMode));
							}

							formatData.EndBitmaskTable();
						}
					}

					formatData.EndArray();
				}

				formatData.AddField("Operational Mode", message.RefElement.OperationalMode);
				formatData.EndArrayItem();
				formatData.EndArray();

				// Exactly one of the two lists is written. When ChannelSpecified is false, the
				// frequency list is used.
				if (message.ChannelOrFrequency.ChannelSpecified)
				{
					ChannelList.FormatIE(message.ChannelOrFrequency.OptionalChannelList, formatData);
				}
				else
				{
					FrequencyList.FormatIE(message.ChannelOrFrequency.OptionalFrequencyList, formatData);
				}
			}
		}

        /// <summary>
        /// Returns false for null or other message types, writing nothing. Otherwise it returns
        /// true even if decoding then fails.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool decoded = false;
			NORRIRA.Decoder.Messages.Pctel.TopNSignalScanRequestMessage requestMessage = message as NORRIRA.Decoder.Messages.Pctel.TopNSignalScanRequestMessage;
			if (requestMessage != null)
			{
				FormatMessage(requestMessage, formatData, context);
				decoded = true;
			}

			return decoded;
		}
	}
}
