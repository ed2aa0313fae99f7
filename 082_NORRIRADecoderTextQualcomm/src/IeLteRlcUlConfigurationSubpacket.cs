/*
 * Renders an RLC uplink configuration subpacket as text fields, through extension methods on the
 * decoded message type. FormatIE writes the configuration reason and then three count-and-array
 * pairs in a fixed order: released, added or modified, and active radio bearers. Each pair opens
 * an array and one item per element on formatData, with every Begin call matched by its End. Coded
 * values are turned into text through lookup tables, and two poll constants show their maximum
 * value as "Infinity". GetName and GetValueText give the label and value text that a caller can
 * use when it wraps this output in an IE.
 */
namespace NORRIRA.Decoder.Text.Qualcomm {
    
    
    using System;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.BitMaskTables;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteRlcUlConfigurationSubpacket {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcUlConfigurationSubpacket ie, FormatData formatData, TextDecoderContext context) {
            {
                // String.Format with "{0}" turns the lookup result into a string, and a null
                // result becomes an empty string rather than an exception.
                var configurationReason = String.Format("{0}", LteRlcConfigurationReasonTable.Lookup(ie.ConfigurationReason));
                formatData.AddField("Configuration reason", configurationReason);
            }
            // Array size and the counts below are printed as they are and are never compared with
            // the real lengths of the arrays.
            formatData.AddField("Array size", ie.ArraySize);
            formatData.AddField("Num released RBs", ie.NumberOfReleasedRadioBearers);
            // A null array skips its whole block, but the count above it is still written, so the
            // output can show a count with no array after it.
            if (ie.ReleasedRadioBearers != null) {
                {
                    formatData.BeginArray("Released radio bearers", String.Empty);
                    // Each released bearer is a bare byte that becomes the item's own text, with
                    // no inner fields; for example, byte 5 gives an item labelled "5".
                    foreach (Byte arrayItem in ie.ReleasedRadioBearers) {
                        var arrayItemText = String.Format("{0}", arrayItem);
                        formatData.BeginArrayItem(arrayItemText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            formatData.AddField("Num added or modified RBs", ie.NumberOfAddedOrModifiedRadioBearers);
            if (ie.AddedOrModifiedRadioBearers != null) {
                {
                    formatData.BeginArray("Added or modified radio bearers", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcUlConfigurationSubpacket.AddedOrModifiedRadioBearersElement arrayItem in ie.AddedOrModifiedRadioBearers) {
                        // Items here have empty text and carry their content as fields written
                        // between BeginArrayItem and EndArrayItem.
                        var arrayItemText = String.Empty;
                        formatData.BeginArrayItem(arrayItemText);
                        formatData.AddField("Configuration index", arrayItem.ConfiguarionIndex);
                        {
                            var action = String.Format("{0}", LteRlcRadioBearerActionTable.Lookup(arrayItem.Action));
                            formatData.AddField("Action", action);
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            formatData.AddField("Num active radio bearers", ie.NumberOfActiveRadioBearers);
            if (ie.ActiveRadioBearers != null) {
                {
                    formatData.BeginArray("Active radio bearers", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcUlConfigurationSubpacket.ActiveRadioBearersElement arrayItem in ie.ActiveRadioBearers) {
                        var arrayItemText = String.Empty;
                        formatData.BeginArrayItem(arrayItemText);
                        {
                            var radioBearerMode = String.Format("{0}", LteRlcRadioBearerModeTable.Lookup(arrayItem.RadioBearerMode));
                            formatData.AddField("Radio bearer mode", radioBearerMode);
                        }
                        formatData.AddField("Logical channel Id", arrayItem.LogicalChannelId);
                        formatData.AddField("Radio bearer Id", arrayItem.RadioBearerId);
                        formatData.AddField("Radio bearer configuration index", arrayItem.RadioBearerConfigurationIndex);
                        {
                            var radioBearerType = String.Format("{0}", LteRlcRadioBearerTypeTable.Lookup(arrayItem.RadioBearerType));
                            formatData.AddField("Radio bearer type", radioBearerType);
                        }
                        // Whether the poll byte constant is present decides whether all four poll
                        // fields below are written, as one group.
                        if ((arrayItem.OptionalPollByteConstant != null)) {
                            {
                                var optionalPollByteConstant = String.Empty;
                                // The largest 32-bit value is shown as "Infinity" and any other
                                // value is printed as its number; for example, 4294967295 gives
                                // "Infinity" and 2000 gives "2000".
                                if (arrayItem.OptionalPollByteConstant == UInt32.MaxValue) {
                                    optionalPollByteConstant = "Infinity";
                                }
                                else {
                                    optionalPollByteConstant = String.Format("{0}", arrayItem.OptionalPollByteConstant);
                                }
                                formatData.AddField("Poll byte constant", optionalPollByteConstant);
                            }
                            {
                                var optionalPollPduConstant = String.Empty;
                                // The same rule applies with the 16-bit maximum, so 65535 prints
                                // as "Infinity" and 16 prints as "16".
                                if (arrayItem.OptionalPollPduConstant == UInt16.MaxValue) {
                                    optionalPollPduConstant = "Infinity";
                                }
                                else {
                                    optionalPollPduConstant = String.Format("{0}", arrayItem.OptionalPollPduConstant);
                                }
                                formatData.AddField("Poll PDU constant", optionalPollPduConstant);
                            }
                            formatData.AddField("Poll retransmit timer in ms", arrayItem.OptionalPollRetransmitTimerInMs);
                            formatData.AddField("Max number of transmissions", arrayItem.OptionalMaxNumberOfTransmissions);
                        }
                        // Sequence length does not depend on the poll group and is written only
                        // when it has a value.
                        if ((arrayItem.OptionalSequenceLength != null)) {
                            formatData.AddField("Sequence Length", arrayItem.OptionalSequenceLength);
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            return;
        }

        /// <summary>
        /// Always returns empty text, so a header built from GetName and GetValueText shows only
        /// the label.
        /// </summary>
        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcUlConfigurationSubpacket ie) {
            return String.Empty;
        }

        /// <summary>
        /// Returns the same label as the PDCP uplink configuration formatter, so only their fields
        /// tell the two apart.
        /// </summary>
        public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcUlConfigurationSubpacket ie) {
            return "UL configuration";
        }
    }
}
