/*
 * Renders a PDCP uplink configuration subpacket as text fields on formatData. FormatIE first wraps
 * an unhandled-version block, if one is present, in its own IE through IeDummyIE. It then writes
 * the configuration reason and the SRB and DRB cipher and integrity settings. Last come three
 * count-and-array pairs for released, added or modified, and active radio bearers. Every Begin
 * call is closed by its matching End before the next sibling starts, so nested arrays and items
 * close in order. Some coded values go through lookup tables, others are printed raw, and a zero
 * discard timer is shown as "Infinity".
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
    using NORRIRA.Decoder.Messages.SharedUtility;
    using IeDummyIE = NORRIRA.Decoder.Text.SharedUtility.IeDummyIE;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePdcpUlConfigurationSubpacket {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlConfigurationSubpacket ie, FormatData formatData, TextDecoderContext context) {
            // The unhandled-version block is written first and does not stop the remaining fields
            // from being written; context is passed on to the nested formatter.
            if (ie.OptionalUnhandledVersion != null) {
                {
                    // The IE header takes its value text from IeDummyIE.GetValueText, and its
                    // label is fixed text rather than the result of a GetName call.
                    formatData.BeginIE("Unhandled Version", IeDummyIE.GetValueText(ie.OptionalUnhandledVersion));
                    IeDummyIE.FormatIE(ie.OptionalUnhandledVersion, formatData, context);
                    formatData.EndIE();
                }
            }
            {
                var configurationReason = String.Format("{0}", LtePdcpConfigurationReasonTable.Lookup(ie.ConfigurationReason));
                formatData.AddField("Configuration reason", configurationReason);
            }
            {
                var srbCipherAlgorithm = String.Format("{0}", SrbCipherAlgorithmTable.Lookup(ie.SrbCipherAlgorithm));
                formatData.AddField("SRB cipher algorithm", srbCipherAlgorithm);
            }
            formatData.AddField("SRB cipher key index", ie.SrbCipherKeyIndex);
            {
                var srbIntegrityAlgorithm = String.Format("{0}", SrbIntegrityAlgorithmTable.Lookup(ie.SrbIntegrityAlgorithm));
                formatData.AddField("SRB integrity algorithm", srbIntegrityAlgorithm);
            }
            formatData.AddField("SRB integrity key index", ie.SrbIntegrityKeyIndex);
            {
                var drbCipherAlgorithm = String.Format("{0}", SrbCipherAlgorithmTable.Lookup(ie.DrbCipherAlgorithm));
                formatData.AddField("DRB cipher algorithm", drbCipherAlgorithm);
            }
            formatData.AddField("DRB cipher key index", ie.DrbCipherKeyIndex);
            // Array size and the three counts below are printed as they are; none of them is
            // checked against the actual length of its array.
            formatData.AddField("Array size", ie.ArraySize);
            formatData.AddField("Num released RBs", ie.NumReleasedRb);
            // A null array leaves out its block entirely, while the count above it is still shown.
            if (ie.ReleasedRbsConfigurationIndex != null) {
                {
                    formatData.BeginArray("Released RBs configuration Index", String.Empty);
                    // Each index is a bare byte used as the item's own text; for example, 2
                    // becomes an item "2" with no fields.
                    foreach (Byte arrayItem in ie.ReleasedRbsConfigurationIndex) {
                        var arrayItemText = String.Format("{0}", arrayItem);
                        formatData.BeginArrayItem(arrayItemText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            formatData.AddField("NUm added or modified RB", ie.NumberOfAddedOrModifiedRb);
            if (ie.AddedOrModifiedRbs != null) {
                {
                    formatData.BeginArray("Added or modified RBs", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlConfigurationSubpacket.AddedOrModifiedRbsElement arrayItem in ie.AddedOrModifiedRbs) {
                        var arrayItemText = String.Empty;
                        formatData.BeginArrayItem(arrayItemText);
                        formatData.AddField("Radio bearer configuration index", arrayItem.RadioBearerConfigurationIndex);
                        {
                            // Action is formatted straight from its value with no lookup table,
                            // unlike the configuration reason, so its text is whatever the value's
                            // ToString produces.
                            var action = String.Format("{0}", arrayItem.Action);
                            formatData.AddField("Action", action);
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            formatData.AddField("Num active RB", ie.NumActiveRb);
            if (ie.ActiveRadioBearers != null) {
                {
                    formatData.BeginArray("Active radio bearers", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlConfigurationSubpacket.ActiveRadioBearersElement arrayItem in ie.ActiveRadioBearers) {
                        var arrayItemText = String.Empty;
                        formatData.BeginArrayItem(arrayItemText);
                        formatData.AddField("Radio bearer Id", arrayItem.RadioBearerId);
                        formatData.AddField("Radio bearer configuration Index", arrayItem.RadioBearerConfigurationIndex);
                        formatData.AddField("EPS id", arrayItem.EpsId);
                        {
                            // Mode is likewise printed raw, while the bearer type below goes
                            // through LteRadioBearerTypeTable.
                            var radioBearerMode = String.Format("{0}", arrayItem.RadioBearerMode);
                            formatData.AddField("Radio bearer mode", radioBearerMode);
                        }
                        {
                            var radioBearerType = String.Format("{0}", LteRadioBearerTypeTable.Lookup(arrayItem.RadioBearerType));
                            formatData.AddField("Radio bearer type", radioBearerType);
                        }
                        formatData.AddField("PDCP SN length", arrayItem.PdcpSnLength);
                        {
                            var discardTimerInMsec = String.Empty;
                            // A discard timer of zero is shown as "Infinity" and any other value
                            // prints as its number; for example, 0 gives "Infinity" and 100 gives
                            // "100".
                            if ((arrayItem.DiscardTimerInMsec == 0)) {
                                discardTimerInMsec = "Infinity";
                            }
                            else {
                                discardTimerInMsec = String.Format("{0}", arrayItem.DiscardTimerInMsec);
                            }
                            formatData.AddField("Discard timer in msec", discardTimerInMsec);
                        }
                        formatData.AddField("RoHC max cid", arrayItem.RohcMaxCid);
                        // RoHC enabled is written only when the version-2 part is present, and it
                        // then appears between max cid and mask in the output.
                        if (arrayItem.OptionalVersion2 != null) {
                            formatData.AddField("RoHC enabled", arrayItem.OptionalVersion2.RohcEnabled);
                        }
                        formatData.AddField("RoHC mask", arrayItem.RohcMask);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            return;
        }

        /// <summary>
        /// Always returns empty text, so only the name identifies this IE in a header.
        /// </summary>
        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlConfigurationSubpacket ie) {
            return String.Empty;
        }

        /// <summary>
        /// Shares its label with the RLC uplink configuration formatter, so only their fields tell
        /// the two apart.
        /// </summary>
        public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlConfigurationSubpacket ie) {
            return "UL configuration";
        }
    }
}
