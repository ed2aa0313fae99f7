namespace NORRIRA.Refinement.WiFi.RadioMeasurement
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.WiFi;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using Business = NORRIRA.Business;

    /// <summary>
    /// The WifiRssiComposer class is responsible for producing
    /// WifiRssiContexts and adding WIFI Rssi information
    /// from messages to the current context. The decoded WIFI log messages
    /// are used as representation of the real world and updated infor is
    /// added to the current context.
    ///
    /// The WifiRssiComposer is constructed like a finite state machine
    /// and can process two composer task types that both can be used
    /// to meet the goal of adding WIFI Rssi information to the context.
    /// </summary>
    [ComposerDependency(MessageIdentity.IdNorriraWiFiScanResultReport)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraWiFi)]
    public class WifiRssiComposer : Shared.WifiRssiComposer
    {
        /// <summary>
        /// Container of the last received signal strength for each unique bssid.
        /// </summary>
        private readonly Dictionary<string, Business.ReceivedSignalStrength> rssis;

        /// <summary>
        /// Initializes a new instance of the WifiRssiComposer class.
        /// </summary>
        public WifiRssiComposer()
        {
            this.rssis = new Dictionary<string, Business.ReceivedSignalStrength>();
        }

        /// <summary>
        /// Overridden public method to start the outer choice for execution.
        /// </summary>
        /// <returns>Returns the composer task chosen for execution.</returns>
        protected override IComposerTask OnActivate()
	    {
	        return ComposerTaskBuilder.Choice(
	            /* First choice will occur if NorriraWiFiScanResultReport message is available, use it to update states. */
                    ComposerTaskBuilder.Receive<NorriraWiFiScanResultReport>(
                        msg => msg.IsMessage(MessageIdentity.IdNorriraWiFiScanResultReport),
                        this.OnNorriraWiFiScanResultReport),

	            /* Shared events. */
	            this.SharedComposerTask
	            );
        }

        /// <summary>
        /// Creates an instance of the WifiRssiComposer class.
        /// </summary>
        /// <returns>The created WifiRssiComposer instance as an IComposer.</returns>
        protected override IComposer OnCreateDefault()
	    {
	        return new WifiRssiComposer();
	    }

        /// <summary>
        /// Handle Wifi Scan Result Report for extraction of signal level for a known access point.
        /// </summary>
        /// <param name="msg">The message ought to be NorriraWiFiScanResultReport.</param>
        private void OnNorriraWiFiScanResultReport(NorriraWiFiScanResultReport msg)
        {
            if (!msg.TryDecodeMessage() || msg.ScanState == WiFiScanState.ScanNotValid)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            if (!msg.OptionalRSSI.HasValue)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            var receivedSignalStrength = msg.OptionalRSSI < -10
                ? new Business.ReceivedSignalStrength(msg.OptionalRSSI.Value, Unit.dBm)
                : Business.ReceivedSignalStrength.InvalidValue;
            var bssid = WifiUtility.CreateMacAddressString(msg.OptionalBSSID);
            if (this.rssis.ContainsKey(bssid))
            {
                this.rssis[bssid] = receivedSignalStrength;
            }
            else
            {
                this.rssis.Add(bssid, receivedSignalStrength);
            }

            this.CreateFromDictionary(msg.UtcTime, this.rssis);
        }
    }
}
