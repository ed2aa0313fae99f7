/*
 * Formats a PCTEL top-N signal scan response as text. After a successful decode, it writes the
 * shared object-response fields through a reflected formatter, then either the channel list or the
 * frequency list, the carrier RSSI, and two block arrays. The sync block array holds per-cell
 * synchronisation measurements; the ref block array holds reference-signal measurements with
 * nested per-antenna and per-RB arrays. Each array is opened only when its count is positive, and
 * every BeginArray and BeginArrayItem is matched by its End call in the same scope.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Defines PCTEL Signal scan Response Message.
    /// </summary>
    [Message(MessageIdentity.TopNSignalScanResponse)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [DisplayName("TopN Signal Scan Response")]
    public static class TopNSignalScanResponseMessage
    {
        [SuppressMessage("Microsoft.Usage", 
            "CA1801:ReviewUnusedParameters",
            Justification="context is never used, but signature must look this way")]
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Pctel.TopNSignalScanResponseMessage message,
            FormatData formatData,
            TextDecoderContext context)
        {
            // A failed decode writes nothing, not even the shared fields.
            if (message.TryDecodeMessage())
            {
                // Get the base types which are 
                // handled by the generic message formatter 
                // PctelObjectResponseMessage
                MethodInfo action;
                Assembly assembly = Assembly.GetExecutingAssembly();

                // The formatter is looked up by full type name in this assembly; a null result
                // skips the shared fields without error.
                action = TextUtility.GetFormatMessageMethod(
                    "NORRIRA.Decoder.Text.Pctel.PctelObjectResponseMessage",
                    assembly);
                if (action != null)
                {
                    action.Invoke(null, new object[] { message,formatData,context});
                }

                
                // ChannelOrFrequency must be non-null. ChannelSpecified picks exactly one list to
                // show; if the chosen list is null, neither list is written, even when the other
                // one is present.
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

                // Carrier RSSI is added unformatted, unlike the two-decimal RS values below.
                formatData.AddField("Carrier RSSI (dBm)",
                    message.CarrierRssi.Value);
                // Status codes print as the raw code in parentheses followed by the
                // DTI_STATUSTable text for that code.
                formatData.AddField("SyncStatus",
                    string.Format(
                    CultureInfo.InvariantCulture, 
                    "({0}) {1}",
                    message.SyncStatus,
                    DTI_STATUSTable.Lookup(message.SyncStatus)));
                formatData.AddField("Number of Sync Data Blocks",
                    message.NumberOfSyncBlocks);

                // The count decides whether the array opens, but the loop walks every entry in
                // SyncBlocks, so the printed count and the number of items can differ.
                if (message.NumberOfSyncBlocks > 0)
                {
                    formatData.BeginArray("Sync Data Blocks");

                    foreach (var block in message.SyncBlocks)
                    {
                        formatData.BeginArrayItem();
                        formatData.AddField("Block status", block.BlockStatus);
                        formatData.AddField("Cell Id", block.CellId);
                        formatData.AddField("Unique Id", block.UniqueId);
                        // The cyclic prefix code is shown next to its CYCLIC_PREFIXTable text in
                        // the same "(code) text" form.
                        formatData.AddField("Cyclic Prefix",
                            string.Format(
                            CultureInfo.InvariantCulture, 
                            "({0}) {1}",
                            block.CyclicPrefix,
                            CYCLIC_PREFIXTable.Lookup(block.CyclicPrefix)));
                        formatData.AddField("Number Of Antenna Ports",
                            block.NumberOfAntennaPorts);
                        // Only the first element of each per-block measurement array is shown, so
                        // each array must hold at least one element. Ticks are scaled by 32.552,
                        // so 100 ticks print as "100 ticks (3255.200 nanoseconds)".
                        formatData.AddField("Time Offset",
                            string.Format(CultureInfo.InvariantCulture,
                            "{0} ticks ({1:F3} nanoseconds)",
                            block.TimeOffset[0].Value,
                            block.TimeOffset[0].Value * 32.552));
                        formatData.AddField("PSCH RP (dBm)", block.PschRp[0].Value);
                        formatData.AddField("PSCH RQ (dB)", block.PschRq[0].Value);
                        formatData.AddField("SSCH RP (dBm)", block.SschRp[0].Value);
                        formatData.AddField("SSCH RQ (dB)", block.SschRq[0].Value);
                        formatData.AddField("SCH CINR (dB)", block.SchCinr[0].Value);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                // RefStatus is written even when there are no sync blocks, and it sits between the
                // two block arrays in the output.
                formatData.AddField("RefStatus",
                    string.Format(
                    CultureInfo.InvariantCulture, 
                    "({0}) {1}",
                    message.RefStatus,
                    DTI_STATUSTable.Lookup(message.RefStatus)));
                formatData.AddField("Number of Ref Data Blocks",
                    message.NumberOfRefBlocks);

                // Same gating as the sync blocks: the count decides whether the array opens, and
                // the list decides how many items it holds.
                if (message.NumberOfRefBlocks > 0)
                {
                    formatData.BeginArray("Ref Data Blocks");

                    foreach (var block in message.RefBlocks)
                    {
                        formatData.BeginArrayItem();
                        formatData.AddField("Block status", block.BlockStatus);
                        formatData.AddField("Cell Id", block.CellId);
                        formatData.AddField("Unique Id", block.UniqueId);
                        formatData.AddField("Cyclic Prefix",
                            string.Format(
                            CultureInfo.InvariantCulture, 
                            "({0}) {1}",
                            block.CyclicPrefix,
                            CYCLIC_PREFIXTable.Lookup(block.CyclicPrefix)));
                        formatData.AddField("Number Of Antenna Ports",
                            block.NumberOfAntennaPorts);
                        formatData.AddField("Number Of Rb Blocks",
                            block.NumberOfRbBlocks);
                        // Uses the same tick scaling as the sync blocks. Each ref block's
                        // per-block measurement arrays must likewise hold at least one element.
                        formatData.AddField(
                            "Time Offset",
                            string.Format(CultureInfo.InvariantCulture,
                            "{0} ticks ({1:F3} nanoseconds)",
                            block.TimeOffset[0].Value,
                            block.TimeOffset[0].Value * 32.552));
                        // Delay spread is added as its raw value in Ts units, with no rounding.
                        formatData.AddField(
                            "Delay Spread (Ts)",
                            block.DelaySpread[0].Value);
                        // The RS figures are fixed to two decimals in the invariant culture, so
                        // -95.5 prints as "-95.50".
                        formatData.AddField("RS RP (dBm)",
                            string.Format(
                            CultureInfo.InvariantCulture, 
                            "{0:f2}",
                            block.Rsrp[0].Value));
                        formatData.AddField("RS RQ (dB)",
                            string.Format(
                            CultureInfo.InvariantCulture, 
                            "{0:f2}",
                            block.Rsrq[0].Value));
                        formatData.AddField("RS CINR (dB)",
                            string.Format(
                            CultureInfo.InvariantCulture, 
                            "{0:f2}",
                            block.RsCinr[0].Value));

                        // The loop is driven by NumberOfAntennaPorts rather than by the arrays'
                        // lengths, so RsRpi and RsRqi must each hold at least that many entries or
                        // indexing throws.
                        if (block.NumberOfAntennaPorts > 0)
                        {
                            formatData.BeginArray("Antennas");

                            // Each antenna gets its own item carrying that port's RS RP and RS RQ,
                            // indexed from 0; with 2 ports, entries 0 and 1 are read.
                            for (int i = 0; i < block.NumberOfAntennaPorts; i++)
                            {
                                formatData.BeginArrayItem();
                                formatData.AddField("RS RP (dBm)",
                                    string.Format(
                                    CultureInfo.InvariantCulture, 
                                    "{0:f2}",
                                    block.RsRpi[i].Value));
                                formatData.AddField("RS RQ (dB)",
                                    string.Format(
                                    CultureInfo.InvariantCulture, 
                                    "{0:f2}",
                                    block.RsRqi[i].Value));
                                formatData.EndArrayItem();
                            }
                            
                            formatData.EndArray();
                        }

                        // Likewise, RbRp, RbRq and RbCinr must each hold at least NumberOfRbBlocks
                        // entries. One item is emitted per RB index, with its three values side by
                        // side.
                        if (block.NumberOfRbBlocks > 0)
                        {
                            formatData.BeginArray("RB Blocks");

                            for (int i = 0; i < block.NumberOfRbBlocks; i++)
                            {
                                formatData.BeginArrayItem();
                                formatData.AddField("RB RP (dBm)",
                                    string.Format(
                                    CultureInfo.InvariantCulture,
                                    "{0:f2}",
                                    block.RbRp[i].Value));
                                formatData.AddField("RB RQ (dB)",
                                    string.Format(
                                    CultureInfo.InvariantCulture,
                                    "{0:f2}",
                                    block.RbRq[i].Value));
                                formatData.AddField("RB CINR (dB)",
                                    string.Format(
                                    CultureInfo.InvariantCulture,
                                    "{0:f2}",
                                    block.RbCinr[i].Value
                                    ));
                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }
                        
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Returns true for any top-N signal scan response, whether or not decoding succeeds and
        /// fields are written; false means the message is of another type.
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            bool ret = false;
            NORRIRA.Decoder.Messages.Pctel.TopNSignalScanResponseMessage m;
            m = message as NORRIRA.Decoder.Messages.Pctel.TopNSignalScanResponseMessage;

            if (m != null)
            {
                FormatMessage(m, formatData, context);
                ret = true;
            }

            return ret;
        }
    }
}
