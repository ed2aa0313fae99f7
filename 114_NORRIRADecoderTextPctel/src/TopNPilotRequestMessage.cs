/*
 * Formats a decoded TopN Pilot Request into a FormatData tree. The public FormatMessage narrows
 * the general message to this type and hands it to the private overload. That overload writes the
 * shared request header through the PctelObjectRequestMessage formatter, then the pilot count, a
 * Data Mode bitmask table, the channel list, and the timing and threshold settings. The
 * ProtocolCode of the channel list decides which bitmask table describes the data mode bits, so
 * the Data Mode output depends on Channels as well as DataModes.
 */
namespace NORRIRA.Decoder.Text.Pctel
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    /// <summary> TopN Pilot Request </summary>
    [Message(MessageIdentity.TopNPilotRequestMessage),
        DisplayName("TopN Pilot Request"),
        Obfuscation(Feature = "renaming", Exclude = true)]
    public static class TopNPilotRequestMessage
    {
        /// <summary>Formats a <see cref="NORRIRA.Decoder.Messages.Pctel.TopNPilotRequestMessage" /> message.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The formatting destination.</param>
        /// <param name="context">Gives additional context for the formatting.</param>
        /// <returns>True if able to format; otherwise false.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var result = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.Pctel.TopNPilotRequestMessage;
            if (typedMessage != null)
            {
                // typedMessage has the specific message type, so overload resolution picks the
                // private formatter here rather than calling this method again.
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        /// <summary>format this message</summary>
        /// <param name="message">message of TopN Pilot Request type</param>
        /// <param name="formatData">formatting destination</param>
        /// <param name="context">Gives additional context for the formatting.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.TopNPilotRequestMessage message, FormatData formatData, TextDecoderContext context)
        {
            // Nothing is written if decoding fails, though the public overload still returns true.
            if (message.TryDecodeMessage())
            {
                // The header formatter is found by type name via reflection. A null lookup just
                // leaves the header out.
                var pctelObjectRequestMethodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelObjectRequestMessage", Assembly.GetExecutingAssembly());
                if (pctelObjectRequestMethodInfo != null)
                {
                    pctelObjectRequestMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Number of pilots", message.NumberOfPilots);

                if (message.DataModes != null)
                {
                    if (message.DataModes.Count == 0)
                    {
                        // Protocol code 1 selects the GSM table, 4 the WCDMA table, and 3, 5 or 6
                        // the CDMA table. For an empty list with any other code, no table is begun
                        // here.
                        if (message.Channels.ProtocolCode == 1)
                        {
                            formatData.BeginBitmaskTable(
                                0,
                                "Data Mode",
                                Pctel.BitMaskTables.DataModeGsmBitMaskTable.Lookup(0, 0));    
                        }
                        else if (message.Channels.ProtocolCode == 4)
                        {
                            formatData.BeginBitmaskTable(
                                0,
                                "Data Mode",
                                Pctel.BitMaskTables.DataModeWcdmaBitMaskTable.Lookup(0, 0));
                        }
                        else if (message.Channels.ProtocolCode == 5 || message.Channels.ProtocolCode == 3 || message.Channels.ProtocolCode == 6)
                        {
                            formatData.BeginBitmaskTable(
                                0,
                                "Data Mode",
                                Pctel.BitMaskTables.DataModeCdmaBitMaskTable.Lookup(0, 0));
                        }
                    }
                    else
                    {
                        // Aggregate with seed 0U sums the modes. For example, 0x0001 and 0x0002
                        // give 0x0003, shown in the caption as "0x0003".
                        var dataModeTotal = message.DataModes.Aggregate(0U, (current, item) => current + item);

                        formatData.BeginBitmaskTable(
                            dataModeTotal,
                            "Data Mode",
                            string.Format(CultureInfo.InvariantCulture, "0x{0:X4}", dataModeTotal));

                        // The protocol test is repeated for every bit from 15 down to 0. With a
                        // code other than 1, 3, 4, 5 or 6, the table gets its caption but no bit
                        // lines.
                        for (var i = 15; i >= 0; i--)
                        {
                            if (message.Channels.ProtocolCode == 1)
                            {
                                formatData.AddComment(Pctel.BitMaskTables.DataModeGsmBitMaskTable.Lookup(i, dataModeTotal));
                            }
                            else if (message.Channels.ProtocolCode == 4)
                            {
                                formatData.AddComment(Pctel.BitMaskTables.DataModeWcdmaBitMaskTable.Lookup(i, dataModeTotal));
                            }
                            else if (message.Channels.ProtocolCode == 5 || message.Channels.ProtocolCode == 3 || message.Channels.ProtocolCode == 6)
                            {
                                formatData.AddComment(Pctel.BitMaskTables.DataModeCdmaBitMaskTable.Lookup(i, dataModeTotal));
                            }
                        }
                    }

                    formatData.EndBitmaskTable();
                }

                // The channel list is written after the Data Mode table here, although that
                // table's bit text was already chosen from Channels.ProtocolCode.
                ChannelList.FormatIE(message.Channels, formatData);

                formatData.AddField("Time Offset", message.TimeOffset);
                formatData.AddField("Correlation Taps", message.CorrelationTaps);
                formatData.AddField("Timing Mode", message.TimingMode);
                formatData.AddField("Chip Window Size", message.ChipWindowSize);
                // The threshold is formatted in invariant culture with two decimals, so 7.5 prints
                // as "7.50".
                formatData.AddField("PN Threshold", string.Format(CultureInfo.InvariantCulture, "{0:F2}", message.PnThreshold));
            }
        }
    }
}
