namespace NORRIRA.Refinement.WiFi.NetworkParameters
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.WiFi;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.WiFi;

    /// <summary>
    /// Handles <code>Norrira-WiFi-ScanResult.report</code> messages and maintain the
    /// <code><see cref="Business.PseudoMighty.InformationElement.WifiChannel"/></code> status.
    /// </summary>
    /// <copydoc cref="NORRIRA.Refinement.WiFi.WifiChannelComposer"/>
    [ComposerProducerIdentity(ProducerIdentity.NorriraWiFi)] // was Norrira: its messages come from 341's WiFi producer only
    [ComposerDependency(MessageIdentity.NorriraWiFiScanResultReport)]
    public class WifiChannelComposer : Shared.WifiChannelComposer
    {
        /// <summary>
        /// Store current information to track all the channels that will be used.
        /// </summary>
        private readonly Dictionary<string, int> channels;

        /// <copydoc />
        protected override IComposerTask OnActivate()
        {
            // The shared composer task stays in the choice next to the scan result handler.
            return ComposerTaskBuilder.Choice(
                                              ComposerTaskBuilder.Receive(
                                                                         msg => msg.IsMessage(
                                                                                              MessageIdentity.
                                                                                                              NorriraWiFiScanResultReport),
                                                                         (ComposerHandler<NorriraWiFiScanResultReport>)
                                                                         this.OnNorriraWiFiScanResultReport),
                                              this.SharedComposerTask);
        }

        /// <copydoc />
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new instance whose channel map starts empty.
            return new WifiChannelComposer();
        }

        /// <summary>
        /// Process a <code>Norrira-WiFi-ScanResult.report</code> message and maintain the
        /// <code><see cref="Business.PseudoMighty.InformationElement.WifiChannel"/></code> status.
        /// </summary>
        /// <param name="msg">Message to handle.</param>
        private void OnNorriraWiFiScanResultReport(NorriraWiFiScanResultReport msg)
        {
            // Store the information if the messages are successfully decoded
            // and the state is not Unknown and the frequency is not null.
            // Then the information in this message will be used.
            if (msg.TryDecodeMessage() && msg.ScanState != WiFiScanState.Unknown && msg.OptionalFrequency != null)
            {
                // Create the key using MAC format.
                string key = WifiUtility.CreateMacAddressString(msg.OptionalBSSID);

                // Decode the channel from frequency.
                int? channel =
                    Business.Wifi.GetChannel(
                                             new Business.Frequency(msg.OptionalFrequency.Value, DataModel.Unit.Mhz));

                // If the channel is undefined the rest will not be maintained further.
                if (channel == null)
                {
                    // Unable to decode any frequency.
                    return;
                }

                // Add or update the current channel.
                if (this.channels.ContainsKey(key))
                {
                    // Reached only when the frequency, read as MHz, maps to a channel. An unmapped
                    // frequency returns earlier with no value and no out-of-context mark, leaving
                    // the stored channel for that BSSID unchanged.
                    this.channels[key] = channel.Value;
                }
                else
                {
                    // The latest scan wins per BSSID key, and entries are never removed.
                    this.channels.Add(key, channel.Value);
                }

                // The whole map is passed on each accepted scan, not only the changed entry.
                this.CreateIfChangedFromDictionary(msg.UtcTime, this.channels);
            }
            else
            {
                // Something wrong with the message contents or unknown whether any Bssid is currently used by any SAP.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <copydoc />
        public WifiChannelComposer()
        {
            // Starts empty for each instance, so channels seen by one instance never reach
            // another.
            this.channels = new Dictionary<string, int>();
        }
    }
}
