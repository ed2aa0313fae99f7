namespace NORRIRA.Refinement.WiFi.NetworkParameters
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.WiFi;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.WiFi;

    /// <summary>
    /// Handles <code>Norrira-WiFi-ScanResult.report</code> messages and maintain the
    /// <code><see cref="PseudoMighty.InformationElement.WifiFrequency"/></code> status.
    /// </summary>
    /// <copydoc cref="NORRIRA.Refinement.WiFi.WifiFrequencyComposer"/>
    [ComposerProducerIdentity(ProducerIdentity.NorriraWiFi)] // was Norrira: its messages come from 341's WiFi producer only
    [ComposerDependency(MessageIdentity.NorriraWiFiScanResultReport)]
    public class WifiFrequencyComposer : Shared.WifiFrequencyComposer
    {
        /// <summary>
        /// Store current information to track all the frequency that will be used.
        /// </summary>
        private readonly Dictionary<string, Frequency> frequencies;

        /// <copydoc />
        protected override IComposerTask OnActivate()
        {
            // The shared composer task stays in the choice next to the scan result handler.
            return
                ComposerTaskBuilder.Choice(
                                          ComposerTaskBuilder.Receive(
                                                                      msg => msg.IsMessage(
                                                                                           MessageIdentity
                                                                                               .NorriraWiFiScanResultReport),
                                                                      (ComposerHandler<NorriraWiFiScanResultReport>)
                                                                      this.OnNorriraWiFiScanResultReport),
                                          this.SharedComposerTask);
        }

        /// <copydoc />
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new instance whose frequency map starts empty.
            return new WifiFrequencyComposer();
        }

        /// <summary>
        /// Process a <code>Norrira-WiFi-ScanResult.report</code> message and maintain the
        /// <code><see cref="WifiFrequency"/></code> status.
        /// </summary>
        /// <param name="msg">Message to handle.</param>
        private void OnNorriraWiFiScanResultReport(NorriraWiFiScanResultReport msg)
        {
            // Store the information if the messages are successfully decoded
            // and the state is not Unknown and the frequency is not null.
            // Then the information in this message will be processed.
            if (msg.TryDecodeMessage() && msg.ScanState != WiFiScanState.Unknown && msg.OptionalFrequency != null)
            {
                // Create the key using MAC format.
                var key = WifiUtility.CreateMacAddressString(msg.OptionalBSSID);
                // The raw value is read as MHz. Unlike the channel composer, any non-null
                // frequency is stored, whether or not it maps to a channel.
                var value = new Frequency(msg.OptionalFrequency.Value, DataModel.Unit.Mhz);

                // Add or replace, so the latest scan per BSSID wins. Entries are never removed.
                if (!this.frequencies.ContainsKey(key))
                {
                    // Add the new entry.
                    this.frequencies.Add(key, value);
                }
                else
                {
                    // Update the existing entry for this key.
                    this.frequencies[key] = value;
                }
                
                // Update the report.
                this.CreateIfChangedFromDictionary(msg.UtcTime, this.frequencies);
            }
            else
            {
                // Something wrong with the message contents or unknown whether any Bssid is currently used by any SAP.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <copydoc />
        public WifiFrequencyComposer()
        {
            // Starts empty for each instance, so frequencies seen by one instance never reach
            // another.
            this.frequencies = new Dictionary<string, Frequency>();
        }
    }
}
