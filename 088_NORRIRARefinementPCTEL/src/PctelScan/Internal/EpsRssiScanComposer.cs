/*
 * Builds LTE RSSI scan results from PCTEL scanner messages and publishes them through the
 * inherited Create and CreateOutOfContext calls. Two tables hold the latest data. One holds full
 * RSSI sweeps, keyed by scan number. The other holds single-carrier results from the top-N signal
 * responses, keyed by scan ID and EARFCN. Sweep messages publish only the sweep table, while
 * signal responses publish both tables merged. A successful stop-scan message drops the entries
 * for that scan number, and once both tables are empty the output is sent out of context.
 */
namespace NORRIRA.Refinement.PCTEL.PctelScan.Internal
{
    #region Using Directives
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.PCTEL.Internal;
    using NORRIRA.Refinement.PCTEL.Utility;
    using NORRIRA.Refinement.Utility.EpsScanning;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    #endregion

    /// <summary>
    /// Each of the five message identities listed here has a matching receiver in OnActivate.
    /// </summary>
    [ComposerDependency(MessageIdentity.PctelTopNSignalScanDataMessageResponse)]
    [ComposerDependency(MessageIdentity.PctelRssiScanDataMessageRequest)]
    [ComposerDependency(MessageIdentity.PctelRssiScanDataMessage)]
    [ComposerDependency(MessageIdentity.IdentityPctelMessageStopScan)]
    [ComposerDependency(MessageIdentity.PctelEnhancedTopNSignalScanDataMessageResponse)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Pctel)]
    public class EpsRssiScanComposer : NORRIRA.InformationElement.EpsRssiScanComposer
    {
        #region field declerations

        /// <summary>
        /// Latest full sweep per scan number; a new sweep message for the same number replaces the
        /// whole entry rather than adding to it.
        /// </summary>
        private readonly Dictionary<int, EpsRssiScanData> epsRssiScanDataTable;

        /// <summary>
        /// One single-item scan per (scan ID, EARFCN) pair, so several carriers found by the same
        /// scan are kept side by side and each is overwritten only by a newer result for that
        /// carrier.
        /// </summary>
        private readonly Dictionary<Tuple<int, Earfcn>, EpsRssiScanData> signalScanMeasurements;
        #endregion

        #region methods
        public EpsRssiScanComposer()
        {
            this.epsRssiScanDataTable = new Dictionary<int, EpsRssiScanData>();
            this.signalScanMeasurements = new Dictionary<Tuple<int, Earfcn>, EpsRssiScanData>();
        }

        protected override IComposerTask OnActivate()
        {
            // Each receiver filters on the message identity before dispatching to its handler, so
            // a message type reaches only the handler registered for its identity.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PctelRssiScanDataMessageRequest>((msg) => msg.IsMessage(MessageIdentity.PctelRssiScanDataMessageRequest), this.OnPctelRssiScanDataMessageRequest),
                ComposerTaskBuilder.Receive<PctelRssiScanDataMessage>((msg) => msg.IsMessage(MessageIdentity.PctelRssiScanDataMessage), this.OnPctelRssiScanDataMessage),
                ComposerTaskBuilder.Receive<PctelTopNSignalScanDataMessageResponse>((msg) => msg.IsMessage(MessageIdentity.PctelTopNSignalScanDataMessageResponse), this.OnPctelTopNSignalScanDataMessageResponse),
                ComposerTaskBuilder.Receive<PctelEnhancedTopNSignalScanDataMessageResponse>((msg) => msg.IsMessage(MessageIdentity.PctelEnhancedTopNSignalScanDataMessageResponse), this.OnPctelEnhancedTopNSignalScanDataMessageResponse),
                ComposerTaskBuilder.Receive<PctelStopScanMessage>((msg) => msg.IsMessage(MessageIdentity.IdentityPctelMessageStopScan), this.OnPctelStopScanMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            // Gives a fresh instance with empty tables, so no scan state carries over to the
            // default composer.
            return new EpsRssiScanComposer();
        }

        private void OnPctelRssiScanDataMessageRequest(PctelRssiScanDataMessageRequest msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Non-LTE scans are ignored, leaving the tables untouched.
            if (!msg.Header.ProtocolScanned.IsLte())
            {
                return;
            }

            // The request carries no measurements, so only the scan number is filled in; this
            // entry is published alone and is not stored in either table.
            EpsRssiScanData epsRssiScanData = new EpsRssiScanData((int)msg.ScanNumber);

            Create(msg.UtcTime, new List<EpsRssiScanData> { epsRssiScanData });
        }

        private void OnPctelRssiScanDataMessage(PctelRssiScanDataMessage msg)
        {
            // Any decode failure, a missing optional section, a non-LTE protocol or an empty
            // scan-data list drops the message without publishing anything.
            if (!msg.TryDecodeMessage() || msg.OptionalCORRECT == null || !msg.OptionalCORRECT.ProtocolScanned.IsLte() || msg.OptionalCORRECT.OptionalScanData == null || msg.OptionalCORRECT.OptionalScanData.Count <= 0)
            {
                return;
            }

            ScannedBand scannedBand = PctelConversionHelper.GetScannedBand(msg.OptionalCORRECT.BandUsed);
            // The bandwidth is read from the first element's Style only and applied to the whole
            // sweep.
            ScannedBandwidth scannedBandwidth = PctelConversionHelper.GetScannedBandwidth(msg.OptionalCORRECT.OptionalScanData[0].Style);

            List<EpsRssiScanDataItem> epsRssiScanDataItemList;
            EpsRssiScanData epsRssiScanData;

            // The ushort scan number is widened to int to match the table's key type.
            ushort validScanNumber = msg.OptionalCORRECT.ScanNumber;
            epsRssiScanDataItemList = new List<EpsRssiScanDataItem>(msg.OptionalCORRECT.OptionalScanData.Count);
            foreach (PctelRssiScanDataMessage.TagCORRECT.ScanDataElement scanDataElement in msg.OptionalCORRECT.OptionalScanData)
            {
                // Values arrive scaled by 100, e.g. Rssi_x100 = -8550 gives -85.5 in unified power
                // units.
                ReceivedSignalStrength receivedSignalStrength = new ReceivedSignalStrength(scanDataElement.Rssi_x100 / 100.0, Unit.UnifiedPower);
                Earfcn earfcn = new Earfcn(scanDataElement.Channel);
                // The frequency argument is left null here, unlike the signal-scan path, which
                // fills it from the EARFCN.
                epsRssiScanDataItemList.Add(new EpsRssiScanDataItem(earfcn, receivedSignalStrength, null, scannedBand));
            }
            epsRssiScanData = new EpsRssiScanData((int)validScanNumber, scannedBandwidth, epsRssiScanDataItemList);
            // Insert or overwrite; same effect as an indexer assignment, keeping exactly one sweep
            // per scan number.
            if (this.epsRssiScanDataTable.ContainsKey((int)validScanNumber))
            {
                this.epsRssiScanDataTable[(int)validScanNumber] = epsRssiScanData;
            }
            else
            {
                this.epsRssiScanDataTable.Add((int)validScanNumber, epsRssiScanData);
            }

            // Publishes every stored sweep, not just the one just received, but leaves out the
            // signal-scan table.
            Create(msg.UtcTime, this.epsRssiScanDataTable.Values);
        }

        private void OnPctelTopNSignalScanDataMessageResponse(PctelTopNSignalScanDataMessageResponse msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.OptionalCORRECT == null)
            {
                return;
            }

            var contents = msg.OptionalCORRECT.Contents;
            if (contents != null)
            {
                int scanId = PctelLteSignalScanHelper.GetScanId(contents);
                ReceivedSignalStrength rssi = PctelLteSignalScanHelper.GetCarrierRssi(contents);
                Earfcn earfcn = PctelLteSignalScanHelper.GetFirstEarfcn(contents);
                // A result is stored only when both the EARFCN and the carrier RSSI are valid;
                // otherwise nothing changes, but the merged scan is still republished below.
                if (earfcn.IsValid && rssi.IsValid)
                {
                    var key = Tuple.Create(scanId, earfcn);
                    Frequency freq;
                    // The boolean result is not used; freq is passed on as the out parameter
                    // leaves it.
                    Lte.TryGetFrequency(earfcn, out freq);
                    ScannedBand scannedBand = PctelLteSignalScanHelper.GetScannedBand(contents);
                    ScannedBandwidth scannedBandwidth = PctelLteSignalScanHelper.GetScannedBandwidth(contents);

                    var item = new EpsRssiScanDataItem(earfcn, rssi, freq, scannedBand);
                    // Overwrites any earlier result for the same scan ID and carrier with a
                    // one-item scan.
                    this.signalScanMeasurements[key] = new EpsRssiScanData(scanId, scannedBandwidth, new List<EpsRssiScanDataItem> { item });
                }
            }
            // Runs even when contents was null or invalid, so the current merged state is re-sent
            // for every decoded response with an optional section.
            this.CreateRssiScan(msg.UtcTime);
        }

        /// <summary>
        /// Same handling as the plain top-N response, key for key.
        /// </summary>
        private void OnPctelEnhancedTopNSignalScanDataMessageResponse(PctelEnhancedTopNSignalScanDataMessageResponse msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.OptionalCORRECT == null)
            {
                return;
            }

            var contents = msg.OptionalCORRECT.Contents;
            if (contents != null)
            {
                int scanId = PctelLteSignalScanHelper.GetScanId(contents);
                ReceivedSignalStrength rssi = PctelLteSignalScanHelper.GetCarrierRssi(contents);
                Earfcn earfcn = PctelLteSignalScanHelper.GetFirstEarfcn(contents);
                if (earfcn.IsValid && rssi.IsValid)
                {
                    var key = Tuple.Create(scanId, earfcn);
                    Frequency freq;
                    Lte.TryGetFrequency(earfcn, out freq);
                    ScannedBand scannedBand = PctelLteSignalScanHelper.GetScannedBand(contents);
                    ScannedBandwidth scannedBandwidth = PctelLteSignalScanHelper.GetScannedBandwidth(contents);

                    var item = new EpsRssiScanDataItem(earfcn, rssi, freq, scannedBand);
                    this.signalScanMeasurements[key] = new EpsRssiScanData(scanId, scannedBandwidth, new List<EpsRssiScanDataItem> { item });
                }
            }
            this.CreateRssiScan(msg.UtcTime);
        }

        private void CreateRssiScan(UtcTime time)
        {
            // Publishes the sweep table and the signal-scan table together.
            this.Create(time, this.MergeOngoingScannings());
        }

        private IEnumerable<EpsRssiScanData> MergeOngoingScannings()
        {
            // Union keeps the sweep entries first and adds a signal-scan entry only when the
            // comparer finds no equal element already yielded, so on a match the sweep entry wins.
            return this.epsRssiScanDataTable.Values.Union(this.signalScanMeasurements.Values, new CompareRssiScanDataByEarfcn());
        }

        /// <summary>
        /// Function to clear the scans.
        /// </summary>
        /// <param name="msg">Stop Scan Message</param>
        private void OnPctelStopScanMessage(PctelStopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A stop with any other status leaves all stored data in place.
            if (msg.Status == PctelStatus.Success)
            {
                // The same scan number is cleared from both tables, since either kind of scan may
                // have used it.
                this.ClearRssiScanId(msg.ScanNumber);
                this.ClearSignalScanId(msg.ScanNumber);

                // When other scans remain, nothing is published here; the remaining data goes out
                // again with the next data message.
                if (!this.AnyOngoingRssiScan() && !this.AnyOngoingSignalScan())
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Function to clear the RSSI scan for an scan ID.
        /// If stop message was requested for each of the scan ID's then CreateOutOfContext
        /// should be sent
        /// </summary>
        /// <param name="scanId">Scan ID</param>
        private void ClearRssiScanId(int scanId)
        {
            // Remove returns false for an unknown scan number, so stopping a scan that never
            // produced a sweep does nothing here.
            this.epsRssiScanDataTable.Remove(scanId);
        }

        /// <summary>
        /// Function to clear the signal scan for an scan ID.
        /// If stop message was requested for each of the scan ID's then CreateOutOfContext
        /// should be sent
        /// </summary>
        /// <param name="scanId">Scan ID</param>
        private void ClearSignalScanId(int scanId)
        {
            // The matching keys are copied into a list first, because removing from the dictionary
            // while enumerating its Keys would throw.
            List<Tuple<int, Earfcn>> keysToRemove = this.signalScanMeasurements.Keys.Where((key) => key.Item1 == scanId).ToList();

            foreach (Tuple<int, Earfcn> key in keysToRemove)
            {
                this.signalScanMeasurements.Remove(key);
            }
        }

        /// <summary>
        /// Function that returns true if any of the scan ID is running.
        /// </summary>
        /// <returns>Return True if Any ongoing else False</returns>
        private bool AnyOngoingRssiScan()
        {
            // True while at least one sweep is still stored, whatever its scan number.
            return this.epsRssiScanDataTable.Any();
        }

        /// <summary>
        /// Function that returns true if any of the scan ID is running.
        /// </summary>
        /// <returns>Return True if Any ongoing else False</returns>
        private bool AnyOngoingSignalScan()
        {
            // True while at least one carrier result from any scan ID is still stored.
            return this.signalScanMeasurements.Any();
        }

        #endregion
    }
}
