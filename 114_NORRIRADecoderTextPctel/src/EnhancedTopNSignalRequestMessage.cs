/*
 * Formats a decoded Enhanced TopN Signal Request into nested blocks of a FormatData tree. The
 * public FormatMessage narrows the general message to this type and passes it to the private
 * overload, which writes nothing unless decoding succeeds. The output order is: the shared request
 * header from the PctelObjectRequestMessage formatter, the Enhanced TopN Signal Request Element,
 * the channel or frequency list, then a Sync Request Element and a Ref Request Element. Both
 * request elements follow one pattern: a threshold, an optional Data Mode bitmask table and an
 * operational mode. Each takes its bit text from its own bitmask table.
 */
namespace NORRIRA.Decoder.Text.Pctel
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Reflection;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Pctel.BitMaskTables;
    using NORRIRA.Decoder.Text.Pctel.Tables;
    using NORRIRA.IdentityRepository;

    /// <summary>Provides a formatter for the Enhanced TopN Signal Request message.</summary>
    [Message(MessageIdentity.EnhancedTopNSignalRequestMessage), DisplayName("Enhanced TopN Signal Request"),
        Obfuscation(Feature = "renaming", Exclude = true)]
    public static class EnhancedTopNSignalRequestMessage
    {
        /// <summary>Processes the <paramref name="message"/> with the specified <paramref name="formatData"/> and <paramref name="context"/>.</summary>
        /// <param name="message">The message object to format.</param>
        /// <param name="formatData">The format data to process the message.</param>
        /// <param name="context">The context for this decoder.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.EnhancedTopNSignalRequestMessage message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode leaves formatData untouched, while the public overload still returns
            // true.
            if (message.TryDecodeMessage())
            {
                // The header formatter is found by type name in this assembly and invoked by
                // reflection with the same arguments. If it is not found, the header is skipped.
                var pctelObjectRequestMethodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelObjectRequestMessage", Assembly.GetExecutingAssembly());
                if (pctelObjectRequestMethodInfo != null)
                {
                    pctelObjectRequestMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                // Each BeginIE in this method is paired with an EndIE before the next block
                // begins. Keep those pairs intact when adding or moving fields.
                formatData.BeginIE("Enhanced TopN Signal Request Element", string.Empty);
                // Thresholds use invariant f2 formatting, so -100 prints as "-100.00" with a
                // period regardless of locale.
                formatData.AddField(
                    "Carrier RSSI Threshold (dBm)",
                    string.Format(CultureInfo.InvariantCulture, "{0:f2}", message.EnhancedTopNSignalRequestElement.CarrierRssiThreshold));

                formatData.AddField(
                    "Number of Signals",
                    message.EnhancedTopNSignalRequestElement.NumberOfSignals);

                // The optional antenna-port values go straight to AddField as they are, with no
                // presence check here.
                formatData.AddField(
                    "Number of Tx Antenna Ports",
                    message.EnhancedTopNSignalRequestElement.OptionalNumberOfTxAntennaPorts);

                formatData.AddField(
                    "Number of Rx Antenna Ports",
                    message.EnhancedTopNSignalRequestElement.OptionalNumberOfRxAntennaPorts);

                // The value is shown as the raw code in parentheses, followed by the
                // CYCLIC_PREFIXTable text for that code.
                formatData.AddField(
                    "Cyclic Prefix",
                    string.Format(
                        CultureInfo.InvariantCulture, 
                        "({0}) {1}",
                        message.EnhancedTopNSignalRequestElement.OptionalCyclicPrefix,
                        CYCLIC_PREFIXTable.Lookup(message.EnhancedTopNSignalRequestElement.OptionalCyclicPrefix)));

                formatData.EndIE();

                // Only the list that ChannelSpecified selects is printed, and only if that list is
                // not null.
                if (message.ChannelOrFrequency.ChannelSpecified)
                {
                    if (message.ChannelOrFrequency.OptionalChannelList != null)
                    {
                        ChannelList.FormatIE(message.ChannelOrFrequency.OptionalChannelList, formatData);
                    }
                }
                else
                {
                    if (message.ChannelOrFrequency.OptionalFrequencyList != null)
                    {
                        FrequencyList.FormatIE(message.ChannelOrFrequency.OptionalFrequencyList, formatData);
                    }
                }

                formatData.BeginIE("Sync Request Element", string.Empty);
                formatData.AddField(
                    "Measurement Threshold (dBm)",
                    string.Format(CultureInfo.InvariantCulture, "{0:f2}", message.SyncRequest.MeasurementThreshold));

                // A null list omits the Data Mode table entirely. An empty list still writes a
                // zero-valued table, captioned with the bit 0 text for value 0.
                if (message.SyncRequest.DataModes != null)
                {
                    if (message.SyncRequest.DataModes.Count == 0)
                    {
                        formatData.BeginBitmaskTable(
                            0,
                            "DataMode",
                            SyncSignalDataModeBitMaskTable.Lookup(0, 0));
                        // Each branch closes its own table, so the null case neither opens nor
                        // closes one.
                        formatData.EndBitmaskTable();
                    }
                    else
                    {
                        // The modes are summed into one mask. For example, 0x0002 and 0x0008 give
                        // 0x000A, which becomes both the table value and the "0x000A" caption.
                        var dataModeTotal = 0U;
                        foreach (var mode in message.SyncRequest.DataModes)
                        {
                            dataModeTotal += mode;
                        }

                        formatData.BeginBitmaskTable(
                            dataModeTotal,
                            "Data Mode",
                            string.Format(CultureInfo.InvariantCulture, "0x{0:X4}", dataModeTotal));
                        // Sixteen comment lines follow, from bit 15 down to bit 0. Each is the
                        // sync table's text for that bit against the whole mask.
                        for (var i = 15; i >= 0; i--)
                        {
                            formatData.AddComment(SyncSignalDataModeBitMaskTable.Lookup(i, dataModeTotal));
                        }

                        formatData.EndBitmaskTable();
                    }
                }

                // Operational Mode is written inside the Sync Request Element, after any Data Mode
                // table.
                formatData.AddField("Operational Mode", message.SyncRequest.OperationalMode);

                // This closes the Sync Request Element before the Ref Request Element begins.
                formatData.EndIE();
                formatData.BeginIE("Ref Request Element", string.Empty);
                formatData.AddField(
                    "Measurement Threshold (dBm)",
                    string.Format(CultureInfo.InvariantCulture, "{0:f2}", message.RefRequest.MeasurementThreshold));

                // The sub band block is nested inside the Ref Request Element and appears only
                // when the configuration is present.
                if (message.RefRequest.OptionalSubBandConfig != null)
                {
                    formatData.BeginIE("Sub Band Config", string.Empty);
                    formatData.AddField("Sub Band Start", message.RefRequest.OptionalSubBandConfig.SubBandStart);
                    formatData.AddField("Number of Sub Bands", message.RefRequest.OptionalSubBandConfig.NumberOfSubBands);
                    formatData.AddField("Sub Band Size", message.RefRequest.OptionalSubBandConfig.SubBandSize);
                    formatData.EndIE();
                }

                // Data modes are handled as in the sync element, but the bit text comes from
                // ReferenceSignalDataModeBitMaskTable.
                if (message.RefRequest.DataModes != null)
                {
                    if (message.RefRequest.DataModes.Count == 0)
                    {
                        formatData.BeginBitmaskTable(
                            0,
                            "DataMode",
                            ReferenceSignalDataModeBitMaskTable.Lookup(0, 0));
                        formatData.EndBitmaskTable();
                    }
                    else
                    {
                        var dataModeTotal = 0U;
                        foreach (var mode in message.RefRequest.DataModes)
                        {
                            dataModeTotal += mode;
                        }

                        formatData.BeginBitmaskTable(
                            dataModeTotal,
                            "Data Mode",
                            string.Format(CultureInfo.InvariantCulture, "0x{0:X4}", dataModeTotal));
                        for (var i = 15; i >= 0; i--)
                        {
                            formatData.AddComment(ReferenceSignalDataModeBitMaskTable.Lookup(i, dataModeTotal));
                        }

                        formatData.EndBitmaskTable();
                    }
                }

                formatData.AddField("Operational Mode", message.RefRequest.OperationalMode);

                // This closes the Ref Request Element, the last block written.
                formatData.EndIE();
            }
        }
        
        /// <summary>Formats a <see cref="NORRIRA.Decoder.Messages.Pctel.EnhancedTopNSignalRequestMessage" /> message.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The formatting destination.</param>
        /// <param name="context">Gives additional context for the formatting.</param>
        /// <returns>True if able to format; otherwise false.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;

            // A null message, or one of another type, leaves the as cast null. Then nothing is
            // written and false is returned.
            var typedMessage = message as NORRIRA.Decoder.Messages.Pctel.EnhancedTopNSignalRequestMessage;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
