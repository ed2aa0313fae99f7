namespace NORRIRA.Refinement.WiFi.NetworkParameters
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.WiFi;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// The WifiSsidComposer class is responsible for producing
    /// WifiSsid contexts and adding WIFI SSID information
    /// from messages to the current context. The decoded WIFI log messages
    /// are used as representation of the real world and updated infor is
    /// added to the current context.
    ///
    /// The WifiSsidComposer is constructed like a finite state machine
    /// and can process two composer task types that both can be used
    /// to meet the goal of adding WIFI SSID information to the context.
    /// </summary>
    [ComposerDependency(MessageIdentity.IdNorriraWiFiConnectionInfoReport)]
    [ComposerDependency(MessageIdentity.IdNorriraWiFiScanResultReport)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraWiFi)]
    public class WifiSsidComposer : Shared.WifiSsidComposer
    {
        // Store the latest known ssid for each unique connection.
        private readonly Dictionary<string, string> ssids;

        /// <summary>
        /// Initializes a new instance of the WifiSsidComposer class.
        /// </summary>
        public WifiSsidComposer()
        {
            this.ssids = new Dictionary<string, string>();
        }

        /// <summary>
        /// Create the composer definition to handle Wifi Connection Info Reports and Wifi Scan Results.
        /// </summary>
        /// <remarks>
        /// The Wifi Connection Info Report is used to listen for changes of the connected access point.
        /// The Wifi Scan Result Report is used to update the ssid of scanned access points.
        /// </remarks>
        /// <returns>Returns the result of the unnamed ComposerTaskBuilder.Choice() function.</returns>
        protected override IComposerTask OnActivate()
	    {
	        return ComposerTaskBuilder.Choice(
	            /* First choice will occur if NorriraWiFiConnectionInfoReport message is available, use it to update states. */
                ComposerTaskBuilder.Receive<NorriraWiFiConnectionInfoReport>(msg => msg.IsMessage(MessageIdentity.IdNorriraWiFiConnectionInfoReport), this.OnNorriraWiFiConnectionInfoReport),

                /* Second choice will occur if NorriraWiFiScanResultReport message is available, use it to update states. */
                ComposerTaskBuilder.Receive<NorriraWiFiScanResultReport>(msg => msg.IsMessage(MessageIdentity.IdNorriraWiFiScanResultReport), this.OnNorriraWiFiScanResultReport),

                /* Common */
                this.SharedComposerTask
                );
	    }

        /// <summary>
        /// Creates an instance of the WifiSsidComposer class.
        /// </summary>
        /// <returns>The created WifiSsidComposer instance as an IComposer.</returns>
        protected override IComposer OnCreateDefault()
	    {
	        return new WifiSsidComposer();
	    }

        /// <summary>
        /// Create a context from a NorriraWiFiConnectionInfoReport if the message is valid and decodeable.
        /// </summary>
        /// <param name="msg">
        /// The message ought to be a NorriraWiFiConnectionInfoReport. Otherwise there is nothing to extract.
        /// NorriraWiFiConnectionInfoReport contains: SSID and BSSID.
        /// </param>
        private void OnNorriraWiFiConnectionInfoReport(NorriraWiFiConnectionInfoReport msg)
        {
            if (!msg.TryDecodeMessage() || msg.BSSID == null)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            var bssid = WifiUtility.CreateMacAddressString(msg.BSSID);
            if (this.ssids.ContainsKey(bssid))
            {
                this.ssids[bssid] = msg.SSID.Utf8String.ToString();
            }
            else
            {
                this.ssids.Add(bssid, msg.SSID.Utf8String.ToString());
            }

            this.CreateIfChangedFromDictionary(msg.UtcTime, this.ssids);
        }

        /// <summary>
        /// Update context from a NorriraWiFiScanResultReport if the message is valid and decodeable.
        /// </summary>
        /// <param name="msg">
        /// The message ought to be NorriraWiFiScanResultReport. Otherwise there is nothing to extract.
        /// NorriraWiFiScanResultReport contains: SSID and BSSID.
        /// </param>
        private void OnNorriraWiFiScanResultReport(NorriraWiFiScanResultReport msg)
        {
            if (msg.TryDecodeMessage() == false || msg.ScanState == WiFiScanState.ScanNotValid)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            if (msg.OptionalSSID == null)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            var bssid = WifiUtility.CreateMacAddressString(msg.OptionalBSSID);
            if (!this.ssids.ContainsKey(bssid))
            {
                this.ssids.Add(bssid, msg.OptionalSSID.Utf8String.ToString());
            }
            else
            {
                this.ssids[bssid] = msg.OptionalSSID.Utf8String.ToString();
            }

            this.CreateIfChangedFromDictionary(msg.UtcTime, this.ssids);
        }
    }
}
