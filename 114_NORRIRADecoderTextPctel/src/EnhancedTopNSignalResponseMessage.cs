/*
 * Renders a decoded enhanced TopN signal scan response into a FormatData builder as a tree of
 * labelled fields, arrays and information elements. The public FormatMessage overload checks the
 * message type and passes it to the private overload. That overload decodes the message, writes
 * the shared PCTEL response header by reflection, then writes the channel or frequency list, the
 * per-antenna-port carrier RSSI, the optional sync block and the optional ref block.
 * FormatDataBlockItem writes each ref block, handing channel condition to FormatChannelCondition
 * and each sub band entry to FormatSubBandDataBlock. Every Begin call on formatData is closed by
 * its End call within the same method, so the nesting stays balanced.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

using EnhancedTopNSignalResponseMessageDecodedMessage = NORRIRA.Decoder.Messages.Pctel.EnhancedTopNSignalResponseMessage;

namespace NORRIRA.Decoder.Text.Pctel
{
    using NORRIRA.DataModel;

    /// <summary>
    /// Static formatter tied by the Message attribute to the EnhancedTopNSignalResponse identity;
    /// it keeps no state, so each call works only from the message and formatData passed in.
    /// </summary>
    [Message(MessageIdentity.EnhancedTopNSignalResponse)]
    [DisplayName("Enhanced TopN Signal Scan Response")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class EnhancedTopNSignalResponseMessage
    {
        ////Message Function Signature
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static
        void FormatMessage(EnhancedTopNSignalResponseMessageDecodedMessage message, FormatData formatData, TextDecoderContext context)
        {
            // TryDecodeMessage gates everything: when it returns false nothing is written, not
            // even the common header, yet the public overload still reports true.
            if (message.TryDecodeMessage())
            {
                // The shared header formatter is found by the full type name of
                // PctelObjectResponseMessage in this assembly and run first, so the common
                // response properties appear before every field below.
                MethodInfo baseFormatMessage = TextUtility.GetFormatMessageMethod(
                                                                "NORRIRA.Decoder.Text.Pctel.PctelObjectResponseMessage",
                                                                Assembly.GetExecutingAssembly());

                // If the lookup yields null, the header is skipped and the rest of the message is
                // still formatted.
                if (baseFormatMessage != null)
                {
                    // The method is static, so the target is null; message, formatData and context
                    // are passed in that order and must match the looked-up method's three
                    // parameters.
                    baseFormatMessage.Invoke(null, new object[] { message, formatData, context });
                }

                #region Format channel or frequency number
                //////////////
                // Format channel or frequency number
                if (message.ChannelOrFrequency.ChannelSpecified)
                {
                    // ChannelSpecified picks exactly one of the two lists; a null list in the
                    // chosen branch produces no channel or frequency output, and the other list is
                    // not consulted.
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
                #endregion
                #region Format antenna port carrier RSSI
                //////////////
                // Format channel RSSI values
                formatData.AddField(
                    "Number of Antenna Port Carrier Rssi",
                    message.NumberOfAntennaPortCarrierRssi);

                // The array is opened even when the count is zero, so an empty Antenna Port
                // Carrier Rssi array still appears in the output.
                formatData.BeginArray("Antenna Port Carrier Rssi", string.Empty);
                // The loop is bounded by NumberOfAntennaPortCarrierRssi rather than by the
                // collection's own size, so AntennaPortCarrierRssi must hold at least that many
                // entries.
                for (int channelIndex = 0; channelIndex < message.NumberOfAntennaPortCarrierRssi; channelIndex++)
                {
                    formatData.BeginArrayItem(string.Empty);

                    formatData.AddField("Antenna port", message.AntennaPortCarrierRssi[channelIndex].AntennaPort);
                    // Two decimals with the invariant culture: a carrier RSSI of -71.236 prints as
                    // "-71.24", with a dot separator whatever the machine locale.
                    formatData.AddField(
                        "Carrier RSSI (dBm)",
                        string.Format(CultureInfo.InvariantCulture, "{0:f2}", message.AntennaPortCarrierRssi[channelIndex].CarrierRssi.Value));

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
                #endregion
                ////////////////////////////////////////////////////////////////////////////////
                // Format sync block
                if (message.OptionalSyncDataBlock != null)
                {
                    // The sync element exists only when the optional block is present; its status
                    // is shown as the raw code in parentheses followed by the DTI_STATUSTable
                    // text, so code 2 prints "(2) " and then the text for 2.
                    formatData.BeginIE("Sync Data Element");
                    formatData.AddField(
                        "SyncStatus",
                        string.Format(
                            CultureInfo.InvariantCulture,
                            "({0}) {1}",
                            message.OptionalSyncDataBlock.Status,
                            DTI_STATUSTable.Lookup(message.OptionalSyncDataBlock.Status)));

                    formatData.AddField("Number of Sync Data Blocks", message.OptionalSyncDataBlock.NumberOfDataBlocks);
                    // The count only decides whether the array is written; the items themselves
                    // are enumerated from the DataBlocks collection, not bounded by
                    // NumberOfDataBlocks.
                    if (message.OptionalSyncDataBlock.NumberOfDataBlocks > 0)
                    {
                        formatData.BeginArray("Sync Data Blocks", string.Empty);
                        foreach (var dataBlock in message.OptionalSyncDataBlock.DataBlocks)
                        {
                            // Each sync block becomes one unnamed array item and is written
                            // inline; unlike a ref block it has no delay spread, RF path or sub
                            // band sections.
                            formatData.BeginArrayItem(string.Empty);

                            formatData.AddField("Block status", dataBlock.Status);
                            formatData.AddField("Detection Rate", dataBlock.OptionalDetectionRate);
                            formatData.AddField("Cell Id", dataBlock.CellId);
                            formatData.AddField("Unique Id", dataBlock.UniqueId);
                            // Cyclic prefix follows the same "(code) text" pattern as the status,
                            // with CYCLIC_PREFIXTable supplying the text.
                            formatData.AddField(
                                "Cyclic Prefix",
                                string.Format(
                                    CultureInfo.InvariantCulture,
                                    "({0}) {1}",
                                    dataBlock.CyclicPrefix,
                                    CYCLIC_PREFIXTable.Lookup(dataBlock.CyclicPrefix)));
                            formatData.AddField("Number Of Tx Antenna Ports", dataBlock.NumberOfTxAntennaPorts);
                            // Only the first TimeOffset element is shown; each tick is rendered as
                            // 32.552 ns, so 100 ticks prints "100 ticks (3255.200 nanoseconds)".
                            formatData.AddField(
                                "Time Offset",
                                string.Format(
                                    CultureInfo.InvariantCulture,
                                    "{0} ticks ({1:F3} nanoseconds)",
                                    dataBlock.TimeOffset[0].Value,
                                    dataBlock.TimeOffset[0].Value * 32.552));
                            // Every measurement here reads only element 0 of its list and prints
                            // it with two invariant-culture decimals; each list must hold at least
                            // one entry or the indexing throws.
                            formatData.AddField(
                                "PSCH RP (dBm)",
                                string.Format(CultureInfo.InvariantCulture, "{0:f2}", dataBlock.PschRp[0].Value));
                            formatData.AddField(
                                "PSCH RQ (dB)",
                                string.Format(CultureInfo.InvariantCulture, "{0:f2}", dataBlock.PschRq[0].Value));
                            formatData.AddField(
                                "SSCH RP (dBm)",
                                string.Format(CultureInfo.InvariantCulture, "{0:f2}", dataBlock.SschRp[0].Value));
                            formatData.AddField(
                                "SSCH RQ (dB)",
                                string.Format(CultureInfo.InvariantCulture, "{0:f2}", dataBlock.SschRq[0].Value));
                            formatData.AddField(
                                "SCH CINR (dB)",
                                string.Format(CultureInfo.InvariantCulture, "{0:f2}", dataBlock.SchCinr[0].Value));

                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }

                    formatData.EndIE();
                }

                ////////////////////////////////////////////////////////////////////////////////
                // Format ref block
                if (message.OptionalRefDataBlock != null)
                {
                    // The ref element repeats the sync element's header and status formatting, but
                    // each block goes to FormatDataBlockItem because ref blocks carry several more
                    // optional sections.
                    formatData.BeginIE("Ref Data Element");
                    formatData.AddField(
                        "RefStatus",
                        string.Format(
                            CultureInfo.InvariantCulture,
                            "({0}) {1}",
                            message.OptionalRefDataBlock.Status,
                            DTI_STATUSTable.Lookup(message.OptionalRefDataBlock.Status)));

                    formatData.AddField("Number of Ref Data Blocks", message.OptionalRefDataBlock.NumberOfDataBlocks);
                    if (message.OptionalRefDataBlock.NumberOfDataBlocks > 0)
                    {
                        formatData.BeginArray("Ref Data Blocks", string.Empty);
                        foreach (var dataBlock in message.OptionalRefDataBlock.DataBlocks)
                        {
                            // FormatDataBlockItem opens and closes its own array item, so it must
                            // only be called inside this BeginArray/EndArray pair.
                            FormatDataBlockItem(formatData, dataBlock);
                        }
                        formatData.EndArray();
                    }

                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Writes one ref block as an array item in a fixed order: scalar fields, optional channel
        /// condition, RF path timing blocks, RF path data blocks, then optional sub band data. The
        /// caller must already have opened an array; this method balances only its own item and the
        /// sections nested in it.
        /// </summary>
        private static void FormatDataBlockItem(FormatData formatData, NORRIRA.Equipment.Frames.LANSARO.Items.EnhancedTopNSignalRefDataBlock item)
        {
            formatData.BeginArrayItem(string.Empty);

            formatData.AddField("Block status", item.Status);
            formatData.AddField("Detection Rate", item.OptionalDetectionRate);
            formatData.AddField("Cell Id", item.CellId);
            formatData.AddField("Unique Id", item.UniqueId);
            formatData.AddField(
                "Cyclic Prefix",
                string.Format(
                    CultureInfo.InvariantCulture,
                    "({0}) {1}",
                    item.CyclicPrefix,
                    CYCLIC_PREFIXTable.Lookup(item.CyclicPrefix)));
            formatData.AddField("Number Of Tx Antenna Ports", item.NumberOfTxAntennaPorts);
            // Same tick conversion as the sync block: a value of 10 prints "10 ticks (325.520
            // nanoseconds)".
            formatData.AddField(
                "Time Offset",
                string.Format(
                    CultureInfo.InvariantCulture,
                    "{0} ticks ({1:F3} nanoseconds)",
                    item.TimeOffset[0].Value,
                    item.TimeOffset[0].Value * 32.552));
            // Delay spread is passed as the raw value with no unit conversion or fixed format, and
            // like the measurements below only element 0 is read.
            formatData.AddField("Delay Spread (Ts)", item.DelaySpread[0].Value);
            formatData.AddField(
                "RS RP (dBm)",
                string.Format(CultureInfo.InvariantCulture, "{0:f2}", item.Rsrp[0].Value));
            formatData.AddField(
                "RS RQ (dB)",
                string.Format(CultureInfo.InvariantCulture, "{0:f2}", item.Rsrq[0].Value));
            formatData.AddField(
                "RS CINR (dB)",
                string.Format(CultureInfo.InvariantCulture, "{0:f2}", item.RsCinr[0].Value));

            // Format optional Channel Condition item if set
            if (item.OptionalChannelCondition != null)
            {
                // The helper reads OptionalChannelCondition directly from item, so this null check
                // is what keeps it from dereferencing a missing condition.
                FormatChannelCondition(formatData, item);
            }

            // The count is written even when zero; the array appears only for a positive count,
            // and the loop indexes RfPathTimingBlocks up to that count, so the list must be at
            // least that long.
            formatData.AddField(
             "Number of RF path timing blocks",
             item.NumberOfRfPathTimingBlocks);
            if (item.NumberOfRfPathTimingBlocks > 0)
            {
                formatData.BeginArray("RF Path Timing Blocks", string.Empty);

                for (int rfTimingBlockIndex = 0; rfTimingBlockIndex < item.NumberOfRfPathTimingBlocks; rfTimingBlockIndex++)
                {
                    formatData.BeginArrayItem(string.Empty);

                    formatData.AddField(
                        "RF path index",
                        item.RfPathTimingBlocks[rfTimingBlockIndex].RfPathIndex);

                    // Time offset and delay spread are optional independently for each RF path; a
                    // missing one is left out rather than written as an empty field.
                    if (item.RfPathTimingBlocks[rfTimingBlockIndex].OptionalTimeOffset != null)
                    {
                        // Uses the same 32.552 ns per tick conversion as the block-level time
                        // offset.
                        formatData.AddField(
                            "Time Offset",
                            string.Format(
                                CultureInfo.InvariantCulture,
                                "{0} ticks ({1:F3} nanoseconds)",
                                item.RfPathTimingBlocks[rfTimingBlockIndex].OptionalTimeOffset.Value,
                                item.RfPathTimingBlocks[rfTimingBlockIndex].OptionalTimeOffset.Value * 32.552));
                    }

                    if (item.RfPathTimingBlocks[rfTimingBlockIndex].OptionalDelaySpread != null)
                    {
                        formatData.AddField(
                            "Delay Spread (Ts)",
                            item.RfPathTimingBlocks[rfTimingBlockIndex].OptionalDelaySpread.Value);
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            // Same pattern as the timing blocks: the count is always shown and the array only when
            // it is positive; RSRP, RSRQ and CINR are each optional per path and use two decimals,
            // so 12.5 prints "12.50".
            formatData.AddField(
             "Number of RF path data blocks",
             item.NumberOfRfPathDataBlocks);
            if (item.NumberOfRfPathDataBlocks > 0)
            {
                formatData.BeginArray("RF Path Data Blocks", string.Empty);

                for (int rfDataBlockIndex = 0; rfDataBlockIndex < item.NumberOfRfPathDataBlocks; rfDataBlockIndex++)
                {
                    formatData.BeginArrayItem(string.Empty);

                    formatData.AddField(
                        "RF path index",
                        item.RfPathDataBlocks[rfDataBlockIndex].RfPathIndex);

                    if (item.RfPathDataBlocks[rfDataBlockIndex].OptionalRsrp != null)
                    {
                        formatData.AddField(
                            "RS RP (dBm)",
                            string.Format(CultureInfo.InvariantCulture, "{0:f2}", item.RfPathDataBlocks[rfDataBlockIndex].OptionalRsrp.Value));
                    }

                    if (item.RfPathDataBlocks[rfDataBlockIndex].OptionalRsrq != null)
                    {
                        formatData.AddField(
                            "RS RQ (dB)",
                            string.Format(CultureInfo.InvariantCulture, "{0:f2}", item.RfPathDataBlocks[rfDataBlockIndex].OptionalRsrq.Value));
                    }

                    if (item.RfPathDataBlocks[rfDataBlockIndex].OptionalRsCinr != null)
                    {
                        formatData.AddField(
                            "RS CINR (dB)",
                            string.Format(CultureInfo.InvariantCulture, "{0:f2}", item.RfPathDataBlocks[rfDataBlockIndex].OptionalRsCinr.Value));
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            // Format optional sub band data if set
            if (item.OptionalSubBandData != null)
            {
                // The config element is nested inside Sub Band Data and closed before the block
                // count and array are added, so those sit beside the config rather than inside it.
                formatData.BeginIE("Sub Band Data");

                formatData.BeginIE("Sub band config", string.Empty);
                formatData.AddField(
                    "Sub band start",
                    item.OptionalSubBandData.SubBandConfig.SubBandStart);
                formatData.AddField(
                    "Number of sub bands",
                    item.OptionalSubBandData.SubBandConfig.NumberOfSubBands);
                formatData.AddField(
                    "Sub band size",
                    item.OptionalSubBandData.SubBandConfig.SubBandSize);
                formatData.EndIE();

                formatData.AddField(
                    "Number of sub band data blocks",
                    item.OptionalSubBandData.NumberOfSubBandDataBlocks);
                if (item.OptionalSubBandData.NumberOfSubBandDataBlocks > 0)
                {
                    formatData.BeginArray("Sub band data blocks", string.Empty);

                    for (int subBandDataBlockI = 0; subBandDataBlockI < item.OptionalSubBandData.NumberOfSubBandDataBlocks; subBandDataBlockI++)
                    {
                        // The helper receives the whole ref block plus the index instead of the
                        // sub band entry, so the index must stay below the size of
                        // SubBandDataBlocks as well as below the count.
                        FormatSubBandDataBlock(formatData, item, subBandDataBlockI);
                    }

                    formatData.EndArray();
                }

                formatData.EndIE();
            }

            // Closing the item last keeps every section written above nested inside this ref
            // block's array entry.
            formatData.EndArrayItem();
        }

        /// <summary>
        /// Writes one sub band entry, read as item.OptionalSubBandData.SubBandDataBlocks[i]; the
        /// caller has already checked OptionalSubBandData for null and keeps i below
        /// NumberOfSubBandDataBlocks. The entry holds the sub band index, an optional channel
        /// condition, optional RSRP, RSRQ and CINR, and its own RF path data blocks.
        /// </summary>
        private static void FormatSubBandDataBlock(FormatData formatData, NORRIRA.Equipment.Frames.LANSARO.Items.EnhancedTopNSignalRefDataBlock item, int i)
        {
            formatData.BeginArrayItem(string.Empty);

            formatData.AddField(
                "Sub band index",
                item.OptionalSubBandData.SubBandDataBlocks[i].SubBandIndex);

            // Format optional sub band channel condition item if set
            if (item.OptionalSubBandData.SubBandDataBlocks[i].OptionalSubBandChannelCondition != null)
            {
                // This channel condition carries only the six ECQI values and the channel
                // condition number; it has no ETPUT fields, unlike the block-level one written by
                // FormatChannelCondition.
                formatData.BeginIE("Sub Band Channel Condition", string.Empty);

                formatData.AddField(
                    "ECQI L1CL",
                    item.OptionalSubBandData.SubBandDataBlocks[i].OptionalSubBandChannelCondition.EcqiL1CL);
                formatData.AddField(
                    "ECQI L1OL",
                    item.OptionalSubBandData.SubBandDataBlocks[i].OptionalSubBandChannelCondition.EcqiL1OL);
                formatData.AddField(
                    "ECQI L2CL1",
                    item.OptionalSubBandData.SubBandDataBlocks[i].OptionalSubBandChannelCondition.EcqiL2CL1);
                formatData.AddField(
                    "ECQI L2CL2",
                    item.OptionalSubBandData.SubBandDataBlocks[i].OptionalSubBandChannelCondition.EcqiL2CL2);
                formatData.AddField(
                    "ECQI L2OL1",
                    item.OptionalSubBandData.SubBandDataBlocks[i].OptionalSubBandChannelCondition.EcqiL2OL1);
                formatData.AddField(
                    "ECQI L2OL2",
                    item.OptionalSubBandData.SubBandDataBlocks[i].OptionalSubBandChannelCondition.EcqiL2OL2);
                formatData.AddField(
                    "Channel condition number",
                    item.OptionalSubBandData.SubBandDataBlocks[i].OptionalSubBandChannelCondition.ChannelCondition);

                formatData.EndIE();
            }

            // Each sub band measurement is optional and is skipped when null instead of being
            // written as empty.
            if (item.OptionalSubBandData.SubBandDataBlocks[i].OptionalRsrp != null)
            {
                formatData.AddField(
                    "RS RP (dBm)",
                    string.Format(CultureInfo.InvariantCulture, "{0:f2}", item.OptionalSubBandData.SubBandDataBlocks[i].OptionalRsrp.Value));
            }

            if (item.OptionalSubBandData.SubBandDataBlocks[i].OptionalRsrq != null)
            {
                formatData.AddField(
                    "RS RQ (dB)",
                    string.Format(CultureInfo.InvariantCulture, "{0:f2}", item.OptionalSubBandData.SubBandDataBlocks[i].OptionalRsrq.Value));
            }

            if (item.OptionalSubBandData.SubBandDataBlocks[i].OptionalRsCinr != null)
            {
                formatData.AddField(
                    "RS CINR (dB)",
                    string.Format(CultureInfo.InvariantCulture, "{0:f2}", item.OptionalSubBandData.SubBandDataBlocks[i].OptionalRsCinr.Value));
            }

            formatData.AddField(
            "Number of RF path data blocks",
            item.OptionalSubBandData.SubBandDataBlocks[i].NumberOfRfPathDataBlocks);
            // These RF path data blocks repeat the block-level layout, with the count always shown
            // and the array only when positive, but they are nested inside this sub band item.
            if (item.OptionalSubBandData.SubBandDataBlocks[i].NumberOfRfPathDataBlocks > 0)
            {
                formatData.BeginArray("RF Path Data Blocks", string.Empty);

                for (int rfDataBlockIndex = 0; rfDataBlockIndex < item.OptionalSubBandData.SubBandDataBlocks[i].NumberOfRfPathDataBlocks; rfDataBlockIndex++)
                {
                    formatData.BeginArrayItem(string.Empty);

                    formatData.AddField(
                        "RF path index",
                        item.OptionalSubBandData.SubBandDataBlocks[i].RfPathDataBlocks[rfDataBlockIndex].RfPathIndex);

                    if (item.OptionalSubBandData.SubBandDataBlocks[i].RfPathDataBlocks[rfDataBlockIndex].OptionalRsrp != null)
                    {
                        formatData.AddField(
                            "RS RP (dBm)",
                            string.Format(CultureInfo.InvariantCulture, "{0:f2}", item.OptionalSubBandData.SubBandDataBlocks[i].RfPathDataBlocks[rfDataBlockIndex].OptionalRsrp.Value));
                    }

                    if (item.OptionalSubBandData.SubBandDataBlocks[i].RfPathDataBlocks[rfDataBlockIndex].OptionalRsrq != null)
                    {
                        formatData.AddField(
                            "RS RQ (dB)",
                            string.Format(CultureInfo.InvariantCulture, "{0:f2}", item.OptionalSubBandData.SubBandDataBlocks[i].RfPathDataBlocks[rfDataBlockIndex].OptionalRsrq.Value));
                    }

                    if (item.OptionalSubBandData.SubBandDataBlocks[i].RfPathDataBlocks[rfDataBlockIndex].OptionalRsCinr != null)
                    {
                        formatData.AddField(
                            "RS CINR (dB)",
                            string.Format(CultureInfo.InvariantCulture, "{0:f2}", item.OptionalSubBandData.SubBandDataBlocks[i].RfPathDataBlocks[rfDataBlockIndex].OptionalRsCinr.Value));
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.EndArrayItem();
        }

        /// <summary>
        /// Writes the ref block's channel condition as its own element; OptionalChannelCondition
        /// must be non-null, which FormatDataBlockItem checks before calling. The six ECQI values
        /// and the channel condition number are always written, while each ETPUT value is written
        /// only when it has a value.
        /// </summary>
        private static void FormatChannelCondition(FormatData formatData, NORRIRA.Equipment.Frames.LANSARO.Items.EnhancedTopNSignalRefDataBlock item)
        {
            formatData.BeginIE("Channel Condition", string.Empty);

            formatData.AddField(
                "ECQI L1CL",
                item.OptionalChannelCondition.EcqiL1CL);
            formatData.AddField(
                "ECQI L1OL",
                item.OptionalChannelCondition.EcqiL1OL);
            formatData.AddField(
                "ECQI L2CL1",
                item.OptionalChannelCondition.EcqiL2CL1);
            formatData.AddField(
                "ECQI L2CL2",
                item.OptionalChannelCondition.EcqiL2CL2);
            formatData.AddField(
                "ECQI L2OL1",
                item.OptionalChannelCondition.EcqiL2OL1);
            formatData.AddField(
                "ECQI L2OL2",
                item.OptionalChannelCondition.EcqiL2OL2);
            formatData.AddField(
                "Channel condition number",
                item.OptionalChannelCondition.ChannelCondition);

            // HasValue gates each ETPUT field separately, so an absent value leaves no line at
            // all; when present, the nullable itself is handed to AddField.
            if (item.OptionalChannelCondition.EtputL1CL.HasValue)
            {
                formatData.AddField(
                    "ETPUT L1CL",
                    item.OptionalChannelCondition.EtputL1CL);
            }

            if (item.OptionalChannelCondition.EtputL1OL.HasValue)
            {
                formatData.AddField(
                    "ETPUT L1OL",
                    item.OptionalChannelCondition.EtputL1OL);
            }

            if (item.OptionalChannelCondition.EtputL2CL1.HasValue)
            {
                formatData.AddField(
                    "ETPUT L2CL1",
                    item.OptionalChannelCondition.EtputL2CL1);
            }

            if (item.OptionalChannelCondition.EtputL2CL2.HasValue)
            {
                formatData.AddField(
                    "ETPUT L2CL2",
                    item.OptionalChannelCondition.EtputL2CL2);
            }

            if (item.OptionalChannelCondition.EtputL2OL1.HasValue)
            {
                formatData.AddField(
                    "ETPUT L2OL1",
                    item.OptionalChannelCondition.EtputL2OL1);
            }

            if (item.OptionalChannelCondition.EtputL2OL2.HasValue)
            {
                formatData.AddField(
                    "ETPUT L2OL2",
                    item.OptionalChannelCondition.EtputL2OL2);
            }

            formatData.EndIE();
        }

        /// <summary>
        /// Entry point taking the generic Message type. It formats and returns true only when
        /// message is an enhanced TopN signal response, even if decoding then fails and nothing is
        /// written; any other message gets false and no output.
        /// </summary>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatResult = false;

            if (message is EnhancedTopNSignalResponseMessageDecodedMessage)
            {
                FormatMessage((EnhancedTopNSignalResponseMessageDecodedMessage)message, formatData, context);
                formatResult = true;
            }

            return formatResult;
        }
    }
}
