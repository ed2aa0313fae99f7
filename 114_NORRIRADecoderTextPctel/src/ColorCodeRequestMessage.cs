/*
 * Writes a decoded Color Code Scan Request into a FormatData tree as labelled fields. The public
 * FormatMessage is the entry point: it narrows the general message to the Pctel color code request
 * and hands it to the private overload, which writes nothing unless the message decodes. Output
 * order is fixed: the shared request header from the PctelObjectRequestMessage formatter, the
 * channel list, Number of Channels Returned, a Data Mode bitmask table, then the scan settings.
 * The context argument is used only by being passed on to the header formatter.
 */
namespace NORRIRA.Decoder.Text.Pctel
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Reflection;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    /// <summary>Provides a formatter for the Color Code Scan Request message.</summary>
    [Message(MessageIdentity.ColorCodeRequestMessage), DisplayName("Color Code Scan Request"),
        Obfuscation(Feature = "renaming", Exclude = true)]
    public static class ColorCodeRequestMessage
    {
        /// <summary>Processes the <paramref name="message"/> with the specified <paramref name="formatData"/> and <paramref name="context"/>.</summary>
        /// <param name="message">The message object to format.</param>
        /// <param name="formatData">The format data to process the message.</param>
        /// <param name="context">The context for this decoder.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.ColorCodeRequestMessage message, FormatData formatData, TextDecoderContext context)
        {
            // When decoding fails nothing at all is written, but the public overload still returns
            // true in that case.
            if (message.TryDecodeMessage())
            {
                // The common request header is formatted by a method found by type name in this
                // assembly and invoked by reflection with the same three arguments. If the lookup
                // returns null, the header is left out and formatting carries on.
                var pctelObjectRequestMethodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelObjectRequestMessage", Assembly.GetExecutingAssembly());
                if (pctelObjectRequestMethodInfo != null)
                {
                    pctelObjectRequestMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                ChannelList.FormatIE(message.Channels, formatData);

                formatData.AddField(
                    "Number of Channels Returned", 
                    message.NumberOfChannelsReturned);

                if (message.DataModes != null)
                {
                    // An empty list still gets a table. Its value is 0 and its caption is the
                    // table's text for bit 0 at value 0.
                    if (message.DataModes.Count == 0)
                    {
                        formatData.BeginBitmaskTable(
                            0,
                            "Data Mode",
                            BitMaskTables.DataModeGsmBitMaskTable.Lookup(0, 0));
                    }
                    else
                    {
                        // The mode values are summed into one mask. For example, modes 0x0001 and
                        // 0x0004 give 0x0005, which is passed as the table value and shown in the
                        // caption as "0x0005".
                        var dataModeTotal = 0U;
                        foreach (var dataMode in message.DataModes)
                        {
                            dataModeTotal += dataMode;
                        }

                        formatData.BeginBitmaskTable(
                            dataModeTotal,
                            "Data Mode",
                            string.Format(CultureInfo.InvariantCulture, "0x{0:X4}", dataModeTotal));
                        // One comment line is written per bit, from bit 15 down to bit 0. Each
                        // line is the table's text for that bit index, given the full mask.
                        for (var i = 15; i >= 0; i--)
                        {
                            formatData.AddComment(BitMaskTables.DataModeGsmBitMaskTable.Lookup(i, dataModeTotal));
                        }
                    }

                    // This sits outside both branches, so the table opened by either branch is
                    // closed exactly once.
                    formatData.EndBitmaskTable();
                }

                // Invariant culture with f2 keeps a period as the separator and two decimals
                // whatever the machine locale, so -95.5 prints as "-95.50".
                formatData.AddField(
                    "RSSI Threshold", 
                    string.Format(CultureInfo.InvariantCulture, "{0:f2}", message.RssiThreshold));

                formatData.AddField(
                    "Control Channel Messages", 
                    message.ControlChannelMessages);

                // The value is written as the literal string "True" or "False" rather than left to
                // AddField's rendering of a bool.
                formatData.AddField(
                    "Enable Multiple Color Code", 
                    message.EnableMultipleColorCode ? "True" : "False");

                formatData.AddField(
                    "Collection Mode", 
                    message.CollectionMode);

                formatData.AddField(
                    "Dwelling Time", 
                    message.DwellingTime);

                formatData.AddField(
                    "Use Stack Mode", 
                    message.UseStackMode);
            }
        }
        
        /// <summary>Formats a <see cref="NORRIRA.Decoder.Messages.Pctel.ColorCodeRequestMessage" /> message.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The formatting destination.</param>
        /// <param name="context">Gives additional context for the formatting.</param>
        /// <returns>True if able to format; otherwise false.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.Pctel.ColorCodeRequestMessage;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
