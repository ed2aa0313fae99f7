namespace NORRIRA.Refinement.PCTEL.PctelScan.Scanning
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using Business;

    using Decoder.Messages.Pctel;

    using Domain.Refinement;

    using DataModel;

    using Refinement.Composer;
    using IdentityRepository;

    /// <summary>
    /// Scanned spectrum composer implementation.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)36864)]
    [ComposerDependency((MessageIdentity)12045)]
    [ComposerDependency((MessageIdentity)12051)]
    [ComposerDependency((MessageIdentity)12036)]
    public class WcdmaScannedSpectrumComposer : Shared.WcdmaScannedSpectrumComposer
    {
        #region Protected Methods

		/// <summary>
		/// On activate composer task handler.
		/// </summary>
		/// <returns>Null if not handled.</returns>
		protected override IComposerTask OnActivate()
		{
		    // Each receive is guarded by the same message identity listed in the
		    // ComposerDependency attributes, so the two must be changed together.
		    return ComposerTaskBuilder.Choice(
		        this.BaseComposerTask,
		        ComposerTaskBuilder.Receive<PctelSpectrumAnalysisUplinkDataMessage>(msg => msg.IsMessage((MessageIdentity)12051), this.OnPctelSpectrumAnalysisUplinkDataMessage),
		        ComposerTaskBuilder.Receive<PctelSpectrumAnalysisDataMessage>(msg => msg.IsMessage((MessageIdentity)12045), this.OnPctelSpectrumAnalysisDataMessage),
		        ComposerTaskBuilder.Receive<PctelStopScanMessage>(msg => msg.IsMessage((MessageIdentity)12036), this.OnPctelStopScanMessage));
		}

        /// <summary>
        /// On create default composer handler.
        /// </summary>
        /// <returns>Null if not handled.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedSpectrumComposer();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Handled on activate and receives PCTEL Spectrum Analysis Uplink Data messages.
        /// </summary>
        /// <param name="msg">The PctelSpectrumAnalysisUplinkDataMessage to be handled.</param>
        private void OnPctelSpectrumAnalysisUplinkDataMessage(PctelSpectrumAnalysisUplinkDataMessage msg)
        {
            // A message that fails to decode is dropped without clearing the current result.
            if (msg.TryDecodeMessage())
            {
                // Scans of other protocols are ignored entirely, so they neither publish nor clear
                // the WCDMA spectrum.
                if (msg.Header.ProtocolScanned == PctelProtocolCodes.Wcdma)
                {
                    if (msg.OptionalCORRECT != null && msg.OptionalCORRECT.OptionalScanDataRssi_x100 != null && msg.OptionalCORRECT.OptionalScanDataRssi_x100.Any())
                    {
                        this.HandlePctelSpectrumAnalysisDataMessage(
                            msg.UtcTime,
                            msg.OptionalCORRECT.NumberOfSweepsToAverage,
                            msg.OptionalCORRECT.StartFrequency,
                            msg.OptionalCORRECT.ResolutionBw,
                            msg.OptionalCORRECT.OptionalScanDataRssi_x100);
                    }
                    else
                    {
                        // A WCDMA message with no RSSI samples clears the previous spectrum so a
                        // stale sweep is not left in place.
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

		/// <summary>
		/// Handled on activate and receives PCTEL Spectrum Analysis Data messages.
		/// </summary>
		/// <param name="msg">The PctelSpectrumAnalysisDataMessage to be handled.</param>
		private void OnPctelSpectrumAnalysisDataMessage(PctelSpectrumAnalysisDataMessage msg)
	    {
		    if (msg.TryDecodeMessage() && msg.Header.ProtocolScanned == PctelProtocolCodes.Wcdma)
		    {
			    if (msg.OptionalCORRECT != null && msg.OptionalCORRECT.OptionalScanDataRssi_x100 != null && msg.OptionalCORRECT.OptionalScanDataRssi_x100.Any())
			    {
				    this.HandlePctelSpectrumAnalysisDataMessage(
					    msg.UtcTime,
					    msg.OptionalCORRECT.NumberOfSweepsToAverage,
					    msg.OptionalCORRECT.StartFrequency,
					    msg.OptionalCORRECT.ResolutionBw,
					    msg.OptionalCORRECT.OptionalScanDataRssi_x100);
			    }
			    else
			    {
				    CreateOutOfContext(msg.UtcTime);
			    }
		    }
	    }

	    /// <summary>
        /// Handles PCTEL Spectrum Analysis Data messages.
        /// </summary>
        /// <param name="utcTime">UTC time over which the measurement applies.</param>
        /// <param name="numberOfSweepsToAverage">Number of sweeps to average.</param>
        /// <param name="startFrequency">Start frequency.</param>
        /// <param name="resolutionBandwidth">Resolution bandwidth.</param>
        /// <param name="rssiValues">RSSI values.</param>
        private void HandlePctelSpectrumAnalysisDataMessage(UtcTime utcTime, byte numberOfSweepsToAverage, uint startFrequency, uint resolutionBandwidth, ReadOnlyCollection<short> rssiValues)
		{
			// create the WCDMA scanned spectrum analysis number of sweeps to average
			this.CreateWcdmaScannedSpectrumAnalysisNumberOfSweepsToAverage(utcTime, numberOfSweepsToAverage);

			// Frequency step is half the resolution bandwidth
			var radioFrequency = startFrequency;
			// Integer division drops the remainder of an odd bandwidth. Example: start 2110000000
			// Hz and bandwidth 30000 Hz give bins at 2110000000, 2110015000, 2110030000 Hz and so
			// on.
			var increment = resolutionBandwidth / 2;

			// Both lists are filled in the same loop, so RSSI and frequency stay index-aligned,
			// one entry per sample.
			var receivedSignalStrengths = new List<ReceivedSignalStrength>();
			var frequencies = new List<Frequency>();
			for (var index = 0; index < rssiValues.Count; index++)
			{
				// RSSI arrives in hundredths of dBm, so a raw -8523 becomes -85.23 dBm.
				receivedSignalStrengths.Add(new ReceivedSignalStrength(rssiValues[index] / 100.0, Unit.Dbm));
				frequencies.Add(new Frequency(radioFrequency + (increment * index), Unit.Hz));
			}

			// Both results are published together or not at all, so consumers never see one list
			// without the other.
			if (receivedSignalStrengths.Any())
			{
				// create the WCDMA scanned spectrum analysis RSSI
				this.CreateWcdmaScannedSpectrumAnalysisRssiWithoutClone(utcTime, receivedSignalStrengths.AsReadOnly());

				// create the WCDMA scanned spectrum analysis frequency
				this.CreateWcdmaScannedSpectrumAnalysisFrequencyWithoutClone(utcTime, frequencies.AsReadOnly());
			}
		}

		/// <summary>
		/// Handled on activate and receives PCTEL Stop Scan messages.
		/// </summary>
		/// <param name="msg">The PctelStopScanMessage to be handled.</param>
		private void OnPctelStopScanMessage(PctelStopScanMessage msg)
		{
			// Only a decoded stop with Success status clears the result; a failed stop leaves the
			// last spectrum in place.
			if (!msg.TryDecodeMessage() || msg.Status != PctelStatus.Success)
			{
				return;
			}

			CreateOutOfContext(msg.UtcTime);
		}

        #endregion
    }
}
