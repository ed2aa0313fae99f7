namespace NORRIRA.Refinement.PCTEL.PctelScan.Scanning
{
    using System.Collections.Generic;

    using Business;

    using Decoder.Messages.Pctel;
    using Decoder.Framework.MessageIdentification;
    using Domain.Refinement;
    using DataModel;

    using Refinement.Composer;
    using Refinement.Utility.WcdmaScanning;
    using IdentityRepository;

    /// <summary>
    /// WCDMA scanning continuous wave composer.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)36864)]
    [ComposerDependency((MessageIdentity)12041)]
    [ComposerDependency((MessageIdentity)12036)]
    public class WcdmaScanningContinuousWaveComposer : Shared.WcdmaScanningContinuousWaveComposer
	{
        /// <summary>
        /// Scan data keyed by Scan Number
        /// </summary>
        private readonly Dictionary<int, WcdmaContinuousWaveScanData> scanData;

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaScanningContinuousWaveComposer"/> class.
        /// </summary>
        public WcdmaScanningContinuousWaveComposer()
        {
            // Holds channels per scan number. Every published result is the union of all scan
            // numbers held here.
            this.scanData = new Dictionary<int, WcdmaContinuousWaveScanData>();
        }

		#region Protected Methods

		/// <summary>
		/// Build and return composer task
		/// </summary>
		/// <returns>Composer task tree to activate.</returns>
		protected override IComposerTask OnActivate()
	    {
		    return ComposerTaskBuilder.Choice(
			    this.BaseComposerTask,
			    ComposerTaskBuilder.Receive<PctelRssiScanDataMessage>(msg => msg.IsMessage((MessageIdentity)12041), this.OnPctelRssiScanDataMessage),
			    ComposerTaskBuilder.Receive<PctelStopScanMessage>(msg => msg.IsMessage((MessageIdentity)12036), this.OnStopScanMessage));
	    }

        /// <summary>
        /// Create a valid default implementation of this composer.
        /// </summary>
        /// <returns>Default composer implementation.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScanningContinuousWaveComposer();
        }
		#endregion

		#region Private Methods

		/// <summary>
		/// On PCTEL RSSI scan message message.
		/// </summary>
		/// <param name="msg">PCTEL RSSI scan message.</param>
		private void OnPctelRssiScanDataMessage(PctelRssiScanDataMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalCORRECT != null && msg.OptionalCORRECT.ProtocolScanned == PctelProtocolCodes.Wcdma)
            {
                // If message is of N.o. Data Blocks 0 clear the scan data and send out of context
                if (msg.OptionalCORRECT.NofDataBlocksReturned <= 0 || msg.OptionalCORRECT.OptionalScanData == null)
                {
                    // Empties every scan number, not only this one, so the next data message
                    // starts from nothing.
                    this.scanData.Clear();
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }

                var data = msg.OptionalCORRECT.OptionalScanData;

                // Check if this is a new RBS Scan Number.
                if (!this.scanData.ContainsKey(msg.OptionalCORRECT.ScanNumber))
                {
                    // The first message for a scan number creates its bucket.
                    this.scanData.Add(msg.OptionalCORRECT.ScanNumber, new WcdmaContinuousWaveScanData());
                }

                // Check if this is a new loop, if so clear the scan data of this scan number
                var scan = this.scanData[msg.OptionalCORRECT.ScanNumber];
                // A changed loop count discards only this scan number's channels. Other scan
                // numbers keep theirs until their own loop changes.
                if (scan.LoopCount != msg.OptionalCORRECT.LoopCount)
                {
                    scan.Clear();
                }

                // Stored after the comparison so the next message is compared against this loop.
                scan.LoopCount = msg.OptionalCORRECT.LoopCount;

                // Save all channels in this RBS Scan Number
                foreach (var item in data)
                {
                    var channel = new Uarfcn((short)item.Channel);
                    // RSSI arrives in hundredths of dBm, so a raw -7250 becomes -72.50 dBm.
                    var rssi = new ReceivedSignalStrength(item.Rssi_x100 / 100.0, Unit.Dbm);
                    var style = (WcdmaScanningContinuousWaveBandwidthValue)item.Style;

                    scan.AddChannel(channel, rssi, style);
                }

                var channels = new List<Uarfcn>();
                var rssis = new List<ReceivedSignalStrength>();
                var bandwidths = new List<WcdmaScanningContinuousWaveBandwidthValue>();

                // Order across scan numbers follows dictionary enumeration. The three lists are
                // appended in the same pass, one scan number at a time.
                foreach (var kp in this.scanData)
                {
                    channels.AddRange(kp.Value.Channels);
                    rssis.AddRange(kp.Value.Rssis);
                    bandwidths.AddRange(kp.Value.Bandwidths);
                }

                // Publish the complete set of data
                this.Create(msg.UtcTime, channels, rssis, bandwidths);
            }
        }

        /// <summary>
        /// Message handler.
        /// </summary>
        /// <param name="msg">Message out of context.</param>
        private void OnStopScanMessage(DecodedMessage msg)
        {
            // Any decoded stop clears all scan numbers, whatever its status.
            if (msg.TryDecodeMessage())
            {
                this.scanData.Clear();
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
		#endregion
	}
}
