namespace NORRIRA.Refinement.WiFi.NetworkParameters
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.WiFi;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Handles <code>Norrira-WiFi-ScanResult.report</code> messages and maintain the
    /// <code><see cref="PseudoMighty.InformationElement.WifiCapabilities"/></code> status.
    /// </summary>
    /// <copydoc cref="NORRIRA.Refinement.WiFi.WifiCapabilityComposer"/>
    [ComposerProducerIdentity(ProducerIdentity.NorriraWiFi)] // was Norrira: its messages come from 341's WiFi producer only
    [ComposerDependency(MessageIdentity.NorriraWiFiScanResultReport)]
    public class WifiCapabilitiesComposer : Shared.WifiCapabilitiesComposer
    {
        /// <summary>
        /// Store current information to track all the capabilities that will be used.
        /// </summary>
        private readonly Dictionary<string, string> capabilities = new Dictionary<string, string>();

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
            // Returns a new instance, so no capabilities carry over.
            return new WifiCapabilitiesComposer();
        }

        /// <summary>
        /// Process a <code>Norrira-WiFi-ScanResult.report</code> message and maintain the
        /// <code><see cref="WifiCapabilities"/></code> status.
        /// </summary>
        /// <param name="msg">Message to handle.</param>
        private void OnNorriraWiFiScanResultReport(NorriraWiFiScanResultReport msg)
        {
            // Store and verify that the messages are successfully decoded and the state is not Unknown
            // and optional capabilities is not null. Then the information in this message will be used.
            if (msg.TryDecodeMessage() && msg.ScanState != WiFiScanState.Unknown && msg.OptionalCapabilities != null)
            {
                // Create the key using MAC format.
                string key = WifiUtility.CreateMacAddressString(msg.OptionalBSSID);

                // Add or update the current capabilities.
                if (this.capabilities.ContainsKey(key))
                {
                    // The latest scan for a BSSID replaces the earlier text. Entries are never
                    // removed, so the map holds every BSSID seen.
                    this.capabilities[key] = msg.OptionalCapabilities.Utf8String.ToString();
                }
                else
                {
                    // The key is the formatted OptionalBSSID. A scan with null capabilities never
                    // gets here; it marks the value out of context instead.
                    this.capabilities.Add(key, msg.OptionalCapabilities.Utf8String.ToString());
                }

                // The whole map is passed on each accepted scan, not only the changed entry.
                this.CreateIfChangedFromDictionary(msg.UtcTime, this.capabilities);
            }
            else
            {
                // Something wrong with the message contents or unknown whether any Bssid is currently used by any SAP.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
