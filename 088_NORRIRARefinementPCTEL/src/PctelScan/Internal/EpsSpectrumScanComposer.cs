namespace NORRIRA.Refinement.PCTEL.PctelScan.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.EpsScanning;

    /// <summary>
    /// Publishes LTE spectrum scans, keeping the latest packet per scan number and ordering scans
    /// by start frequency.
    /// </summary>
    [ComposerDependency(MessageIdentity.PctelSpectrumAnalysisDataMessage)]

    [ComposerDependency(MessageIdentity.IdentityPctelMessageStopScan)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Pctel)]
    public class EpsSpectrumScanComposer : NORRIRA.InformationElement.EpsSpectrumScanComposer
    {
        //// Required since each spectrum scan is transferred in multiple packets,
        //// hence written and read multiple times.
        private readonly Dictionary<ushort, Frequency> spectrumStartFrequency;
        //// Required to store scan data for a scan id.
        private readonly Dictionary<ushort, EpsSpectrumScanData> spectrumScanPerScanId;

        public EpsSpectrumScanComposer()
        {
            this.spectrumScanPerScanId = new Dictionary<ushort, EpsSpectrumScanData>();
            this.spectrumStartFrequency = new Dictionary<ushort, Frequency>();
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PctelSpectrumAnalysisDataMessage>((msg) => msg.IsMessage(MessageIdentity.PctelSpectrumAnalysisDataMessage), this.OnPctelSpectrumAnalysisDataMessage),
                ComposerTaskBuilder.Receive<PctelStopScanMessage>((msg) => msg.IsMessage(MessageIdentity.IdentityPctelMessageStopScan), this.OnPctelStopScanMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsSpectrumScanComposer();
        }

        /// <summary>
        /// Sends a new scan to presentation, based on PctelSpectrumAnalysisDataMessage
        /// </summary>
        /// <param name="msg">Pctel Spectrum Analysis Data Message</param>
        private void OnPctelSpectrumAnalysisDataMessage(PctelSpectrumAnalysisDataMessage msg)
        {
            // Undecodable or non-LTE packets are dropped without republishing.
            if (!msg.TryDecodeMessage() || !msg.Header.ProtocolScanned.IsLte())
            {
                return;
            }

            //// in case of no rssi values, create out of context for scan analysis window
            if (msg.OptionalCORRECT == null || msg.OptionalCORRECT.OptionalScanDataRssi_x100 == null)
            {
                this.CreateOrCreateOutOfContext(msg.UtcTime);
                return;
            }

            //// in case of no element there is nothing to do. treatment same as above
            if (msg.OptionalCORRECT.OptionalScanDataRssi_x100.Count <= 0)
            {
                this.CreateOrCreateOutOfContext(msg.UtcTime);
                return;
            }
            var scanNumber = msg.OptionalCORRECT.ScanNumber;
            var resolutionBandwidth = msg.OptionalCORRECT.ResolutionBw;

            //// resolutionBandwidth is message is in kHz. Dividing by 2000 gives frequency in MHz
            double secondToStartFreq = resolutionBandwidth / 2000.0;
            // This is half the resolution bandwidth: a value of 30 gives 0.015.
            Frequency freq = new Frequency(secondToStartFreq, Unit.UnifiedFrequency);

            // Each value is in hundredths: -9025 becomes -90.25.
            var rssiScanValues = msg.OptionalCORRECT.OptionalScanDataRssi_x100.Select(item => new ReceivedSignalStrength(item / 100.0, Unit.UnifiedPower)).ToList();
            // StartFrequency is divided by 1000: 2110000 becomes 2110.
            Frequency startFreq = new Frequency(msg.OptionalCORRECT.StartFrequency / 1000.0, Unit.UnifiedFrequency);

            // Both dictionaries are written for the same scan number, and each packet replaces
            // that scan's previous data rather than appending to it.
            this.spectrumStartFrequency[scanNumber] = startFreq;
            this.spectrumScanPerScanId[scanNumber] = new EpsSpectrumScanData(resolutionBandWidth: freq, startFrequency: startFreq, rssiValues: rssiScanValues);

            this.CreateOrCreateOutOfContext(msg.UtcTime);
        }

        /// <summary>
        /// In case of stopScan message clean our internal copy of scanNumber.
        /// For each message removed, send the scan analysis window out of context.
        /// </summary>
        /// <param name="msg">Pctel 7 stop scan message</param>
        private void OnPctelStopScanMessage(PctelStopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.Status == PctelStatus.Success)
            {
                this.spectrumScanPerScanId.Remove(msg.ScanNumber);
                // Republishes only if this scan had stored data; a stop for an unknown scan number
                // sends nothing.
                if (this.spectrumStartFrequency.Remove(msg.ScanNumber))
                {
                    // Sends the remaining scans, or out of context if this was the last one.
                    this.CreateOrCreateOutOfContext(msg.UtcTime);
                }
            }
        }

        //// Function to create outOfcontext if no data or empty scan
        //// Otherwise create with out clone.
        private void CreateOrCreateOutOfContext(UtcTime utcTime)
        {
            //// If there is no data or no “validScanNumbers” (from stop scan
            //// message status is not zero - no idea what that means),
            //// then zero length data in core creates an exception.
            //// Check if there is any data in scan analysis window.
            if (this.spectrumScanPerScanId.Count == 0)
            {
                this.CreateOutOfContext(utcTime);
                return;
            }
            var listOfSpectrumScanDataSorted = new List<EpsSpectrumScanData>();
            IEnumerable<Tuple<ushort, Frequency>> scanNumbersInFreqOrder = this.GetScanNumbersInFreqOrder();
            EpsSpectrumScanData spectrumScanData;
            foreach (var scanNumbersWithStartFreq in scanNumbersInFreqOrder)
            {
                // Scans with no data points are left out, keeping zero-length data out of the
                // published list.
                if (this.spectrumScanPerScanId.TryGetValue(scanNumbersWithStartFreq.Item1, out spectrumScanData) && spectrumScanData.DataPoints.Count > 0)
                {
                    listOfSpectrumScanDataSorted.Add(spectrumScanData);
                }
            }
            //// Normally should never happen. However only a consistency check. Send out of context to analysis
            //// window
            if (listOfSpectrumScanDataSorted.Count == 0)
            {
                this.CreateOutOfContext(utcTime);
                return;
            }
            // The list is new on each call, but the scan data objects in it are the stored ones,
            // not copies.
            this.CreateWithoutClone(utcTime, listOfSpectrumScanDataSorted.AsReadOnly());
        }

        private IEnumerable<Tuple<ushort, Frequency>> GetScanNumbersInFreqOrder()
        {
            var keyValuePair = new List<Tuple<ushort, Frequency>>();
            // Dictionary order is unspecified, hence the explicit sort below.
            foreach (KeyValuePair<ushort, Frequency> item in this.spectrumStartFrequency)
            {
                keyValuePair.Add(new Tuple<ushort, Frequency>(item.Key, item.Value));
            }
            // List.Sort is not stable, so scans with equal start frequencies may come out in any
            // order.
            keyValuePair.Sort((i1, i2) => i1.Item2.CompareTo(i2.Item2));
            return keyValuePair;
        }
    }
}
