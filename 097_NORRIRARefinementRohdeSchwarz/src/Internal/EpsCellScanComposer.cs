/*
 * Turns LTE scanner messages into EPS cell scan records, grouped by scan ID and channel number. A
 * start message maps each listed channel to its scan ID and registers an empty scan entry for it.
 * A measurement result for a mapped channel is handled in one of two ways. Wideband signals are
 * reduced per cell to the best RSRP, RSRQ and RS CINR, then topped up from the last cached
 * narrowband result. Narrowband signals are cached and are emitted directly unless the channel is
 * in wideband creation mode. A stop message removes the scan, creates output and clears the
 * channel mappings, the creation-mode flags and that scan's narrowband cache; results that cannot
 * be placed fall back to an out-of-context scan result.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.RohdeSchwarz;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EpsScanning;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Lte;

namespace NORRIRA.Refinement.RohdeSchwarz.Internal
{
    /// <summary>
    /// Composer handles signal scan messages from Rohde & Schwarz phones
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RSScanningC2M)]
    [ComposerDependency(MessageIdentity.RSLTEMeasurementResult)]
    [ComposerDependency(MessageIdentity.RSStartSignalScan)]
    [ComposerDependency(MessageIdentity.RSStopSignalScan)]
    public class EpsCellScanComposer : NORRIRA.InformationElement.EpsCellScanComposer
    {
        /// <summary>
        /// Maps a raw channel number to the scan ID from the last start message that listed it.
        /// Entries are removed only by the stop message for that scan ID.
        /// </summary>
        private readonly Dictionary<int, int> channelToScanIdMap = new Dictionary<int, int>();
        /// <summary>
        /// Per-EARFCN flag written by wideband parsing: true once a wideband result yielded at
        /// least one cell, false otherwise. While it is true, narrowband results for that channel
        /// are cached but not emitted. A missing entry reads as false, and any stop message clears
        /// the whole map.
        /// </summary>
        private readonly Dictionary<Earfcn, bool> creationModeMap = new Dictionary<Earfcn, bool>();
        /// <summary>
        /// Holds the last narrowband scan data per scan ID. Each narrowband result overwrites it,
        /// and later wideband results read it to fill fields that only narrowband signals carry.
        /// </summary>
        private readonly Dictionary<int, EpsCellScanData> latestCachedNarrowBandMeasurements = new Dictionary<int, EpsCellScanData>();
        private const int NoOfResourceBlocksUsedForRssi = 6;
        /// <summary>
        /// Converts RSRP to RSSI over six resource blocks: 10·log10(6) ≈ 7.78 dB.
        /// </summary>
        private static readonly double NoOfResourceBlocksUsedForRssiInDb = 10 * Math.Log10(NoOfResourceBlocksUsedForRssi);

        /// <summary>
        /// Called by the composer when it has been activated.
        /// </summary>
        /// <returns>
        /// A new <see cref="IComposerTask"/> the composer will record an execution context for and invoke.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Each message identity is routed to exactly one handler. The predicate checks the
            // identity as well as the type, so a message of the right type but another identity is
            // not handled.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<RohdeSchwarzLteMeasurementResult>(
                                                                                msg => msg.IsMessage(MessageIdentity.RSLTEMeasurementResult),
                                                                                OnRohdeSchwarzLteMeasurementResultMessage),
                                              ComposerTaskBuilder.Receive<RohdeSchwarzStopSignalScan>(
                                                                                msg => msg.IsMessage(MessageIdentity.RSStopSignalScan),
                                                                                OnRohdeSchwarzStopSignalScanMessage),
                                              ComposerTaskBuilder.Receive<RohdeSchwarzStartSignalScan>(
                                                                                msg => msg.IsMessage(MessageIdentity.RSStartSignalScan),
                                                                                OnRohdeSchwarzStartSignalScanMessage));
        }

        /// <summary>
        /// Creates a default instance of this composer
        /// </summary>
        /// <returns>The newly created composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsCellScanComposer();
        }

        /// <summary>
        /// Builds one cell's item from a narrowband signal. Each block fills only the fields whose
        /// inputs are present and leaves the rest at the item's defaults.
        /// </summary>
        private static EpsCellScanDataItem BuildEpsCellScanDataItem(Signal signal, Frequency centerFrequency)
        {
            var dataItem = new EpsCellScanDataItem();

            if (centerFrequency != null)
            {
                // The offset is the center frequency in gigahertz times the estimated time drift;
                // without a resolved frequency it stays unset.
                dataItem.CarrierFrequencyOffset = centerFrequency.Gigahertz * signal.EstimatedTimeDrift;
            }

            if (signal.ReferenceSignal != null)
            {
                var rsrpDbm = signal.ReferenceSignal.ReferenceSignalReceivedPower;
                dataItem.Rsrp = rsrpDbm;
                var rsrqDb = signal.ReferenceSignal.ReferenceSignalReceivedQuality;
                dataItem.Rsrq = rsrqDb;

                double rssiInDBm;
                if (rsrpDbm.Value != null && rsrqDb.Value != null)
                {
                    // RSSI is derived as 10·log10(6) + RSRP − RSRQ. For example, RSRP −100 dBm and
                    // RSRQ −10 dB give 7.78 − 100 + 10 ≈ −82.2 dBm.
                    rssiInDBm = NoOfResourceBlocksUsedForRssiInDb + rsrpDbm.Value.Value - rsrqDb.Value.Value;
                    dataItem.BchRssi = new ReceivedSignalStrength(rssiInDBm, Unit.DecibelMilliwatts);
                }
                else
                {
                    // If RSRP or RSRQ lacks a value, RSSI is marked invalid rather than left
                    // unset, so the SCH RQ step below reads it as null.
                    dataItem.BchRssi = ReceivedSignalStrength.InvalidValue;
                }

                if (signal.ReferenceSignal.NarrowBandRsCinrValues.Any())
                {
                    // Only the first narrowband CINR value is used.
                    dataItem.RsCinr = signal.ReferenceSignal.NarrowBandRsCinrValues[0].RsCinr.Value;
                }
            }

            if (signal.PowerValues.Count > 0)
            {
                // SSCH RP is the linear-domain mean of all power values, converted back to dBm.
                dataItem.SschRp = GetAverageSschRp(signal.PowerValues);
                var sschRpInDBm = dataItem.SschRp.ToDouble(Unit.DecibelMilliwatts);

                if (signal.OptionalSecondarySyncToPrimarySyncRatio != null && sschRpInDBm != null)
                {
                    // PSCH RP is SSCH RP minus the secondary-to-primary sync ratio; for example,
                    // SSCH RP −90 dBm and a ratio of 2 give −92 dBm.
                    dataItem.PschRp = new ReceivedSignalStrength(
                        sschRpInDBm.Value - signal.OptionalSecondarySyncToPrimarySyncRatio.Value,
                        Unit.DecibelMilliwatts);
                }
                else
                {
                    dataItem.PschRp = ReceivedSignalStrength.InvalidValue;
                }

                // Reads the RSSI set in the reference-signal block, so that block must run first.
                // SCH RQ is 10·log10(6) + SSCH RP − RSSI; for example, −90 dBm against −82.2 dBm
                // gives 7.78 − 7.8 ≈ −0.02 dB.
                var rssiInDbm = dataItem.BchRssi.ToDouble(Unit.DecibelMilliwatts);
                if (sschRpInDBm != null && rssiInDbm != null)
                {
                    dataItem.SchRq = NoOfResourceBlocksUsedForRssiInDb + sschRpInDBm.Value - rssiInDbm.Value;
                }

                // Null when no power value carries a sync CINR.
                dataItem.SchCinr = GetAverageSSyncCinr(signal.PowerValues);
            }

            if (signal.OptionalChannelImpulseResponse != null)
            {
                // With no power delay profile, or a noise floor without a value, the floor is
                // taken as 0 dBm.
                double noiseFloorInDbm = 0;
                if (signal.OptionalChannelImpulseResponse.PowerDelayProfile != null)
                {
                    var d = signal.OptionalChannelImpulseResponse.PowerDelayProfile.NoiseFloor.ToDouble(Unit.DecibelMilliwatts);
                    noiseFloorInDbm = d.HasValue ? d.Value : 0;
                }

                if (signal.OptionalChannelImpulseResponse.Peaks != null && signal.OptionalChannelImpulseResponse.Peaks.Count > 0)
                {
                    double delayInNs = 0;
                    foreach (var peak in signal.OptionalChannelImpulseResponse.Peaks)
                    {
                        if (peak.PeakPower.IsValid)
                        {
                            var peakPowerInDbm = peak.PeakPower.ToDouble(Unit.DecibelMilliwatts);
                            // Only valid peaks at least 3 dB above the noise floor count, and the
                            // largest delay among them is kept. A null peak power makes the lifted
                            // comparison false.
                            if (peakPowerInDbm - noiseFloorInDbm >= 3 && peakPowerInDbm != null)
                            {
                                delayInNs = Math.Max(delayInNs, peak.DelayInNanoseconds);
                            }
                        }
                    }

                    // The delay in nanoseconds is multiplied by 0.03072 and truncated; for
                    // example, 1000 ns gives 30. If no peak qualifies, the result is 0.
                    dataItem.DelaySpread = (int)(delayInNs * 0.03072);
                }
            }

            return dataItem;
        }


        /// <summary>
        /// Calculates the average of the power values in the linear domain.
        /// </summary>
        /// <param name="powerValues">Power values of a signal</param>
        /// <returns>The average power, or an invalid value if there are no power values.</returns>
        private static ReceivedSignalStrength GetAverageSschRp(IEnumerable<PowerValue> powerValues)
        {
            var count = 0;
            var doubleValue = 0.0;
            foreach (var pow in powerValues)
            {
                // Averaging is done on linear power. For example, −90 dBm and −80 dBm average to
                // about −82.6 dBm, not −85 dBm.
                doubleValue += Math.Pow(10, pow.PowerInDBm / 10.0); //dBm to linear
                count++;
            }

            return count != 0 ? new ReceivedSignalStrength(10 * Math.Log10(doubleValue / count), Unit.DecibelMilliwatts) : ReceivedSignalStrength.InvalidValue;
        }

        /// <summary>
        /// Uses the same linear-domain averaging as GetAverageSschRp, but over sync CINR values and
        /// skipping entries without one. Returns null, not an invalid value, when none exist.
        /// </summary>
        private static double? GetAverageSSyncCinr(IEnumerable<PowerValue> powerValues)
        {
            var count = 0;
            var averageValue = 0.0;

            foreach (var powerValue in powerValues)
            {
                if (powerValue.OptionalCinrSSyncInDB != null)
                {
                    averageValue += Math.Pow(10, powerValue.OptionalCinrSSyncInDB.Value / 10.0);
                    count++;
                }
            }

            return count != 0 ? (double?)(10 * Math.Log10(averageValue / count)) : null;
        }

        /// <summary>
        /// Decodes the message and reports TDD only when the first signal says so. Any other mode,
        /// an empty signal list or a failed decode gives NotAvailable.
        /// </summary>
        private static NORRIRA.Business.EpsDuplexMode GetDuplexMode(RohdeSchwarzLteMeasurementResult msg)
        {
            NORRIRA.Business.EpsDuplexMode duplexmode = NORRIRA.Business.EpsDuplexMode.NotAvailable;
            if (msg.TryDecodeMessage() && msg.Signals != null)
            {
                if (msg.Signals.Count > 0 && msg.Signals[0].DuplexMode == NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.DuplexMode.TimeDivisionDuplex)
                {
                    duplexmode = NORRIRA.Business.EpsDuplexMode.Tdd;
                }
            }
            return duplexmode;
        }

        /// <summary>
        /// Each signal becomes one item keyed by its physical cell identity. The result replaces
        /// the cached narrowband data for the scan and is returned; the caller decides whether to
        /// emit it.
        /// </summary>
        private EpsCellScanData ParseNarrowbandSignal(Earfcn earfcn, Frequency centerFrequency, int scanId, RohdeSchwarzLteMeasurementResult msg)
        {
            var channelData = new EpsCellScanData(earfcn, GetDuplexMode(msg));

            foreach (var signal in msg.Signals)
            {
                channelData.AddItem(signal.PhysicalCellIdentity, BuildEpsCellScanDataItem(signal, centerFrequency));
            }

            latestCachedNarrowBandMeasurements[scanId] = channelData; //Store the last narrowband measurements

            return channelData;
        }

        /// <summary>
        /// Reduces wideband signals to one item per cell and emits output only if at least one cell
        /// remains. It also records the channel's creation mode, which the narrowband path reads to
        /// decide whether to emit.
        /// </summary>
        private void ParseWidebandSignal(Earfcn earfcn, int scanId, RohdeSchwarzLteMeasurementResult msg)
        {
            var channelData = new EpsCellScanData(earfcn, GetDuplexMode(msg));

            if (msg.WidebandSignals != null)
            {
                if (msg.WidebandSignals.Count > 0)
                {
                    var cellWithMaxRsrp = new Dictionary<int, EpsRsrp>();
                    var cellWithMaxRsrq = new Dictionary<int, EpsRsrq>();
                    var cellWithMaxRsrCinr = new Dictionary<int, EpsRsCinr>();

                    foreach (var signal in msg.WidebandSignals)
                    {
                        var currentCell = signal.PhysicalCellIdentity;
                        // Port 3 signals supply RSRP and RSRQ, and all other ports supply RS CINR.
                        // For each cell, the greatest value seen for each measure is kept.
                        if (signal.TransmitAntennaPort == 3)
                        {
                            //Store RSRP
                            if (!cellWithMaxRsrp.ContainsKey(currentCell))
                            {
                                cellWithMaxRsrp[signal.PhysicalCellIdentity] = signal.ReferenceSignalReceivedPower;
                            }
                            else
                            {
                                var rsrp = cellWithMaxRsrp[signal.PhysicalCellIdentity];
                                EpsRsrp maxRsrp = signal.ReferenceSignalReceivedPower;

                                cellWithMaxRsrp[signal.PhysicalCellIdentity] = rsrp > maxRsrp ? rsrp : maxRsrp;
                            }

                            //Store RSRQ
                            if (!cellWithMaxRsrq.ContainsKey(currentCell))
                            {
                                cellWithMaxRsrq[signal.PhysicalCellIdentity] = signal.ReferenceSignalReceivedQuality;
                            }
                            else
                            {
                                var rsrq = cellWithMaxRsrq[signal.PhysicalCellIdentity];
                                EpsRsrq maxRsrq = signal.ReferenceSignalReceivedQuality;

                                cellWithMaxRsrq[signal.PhysicalCellIdentity] = rsrq > maxRsrq ? rsrq : maxRsrq;
                            }
                        }

                        if (signal.TransmitAntennaPort != 3)
                        {
                            // Store RS CINR
                            if (!cellWithMaxRsrCinr.ContainsKey(currentCell))
                            {
                                cellWithMaxRsrCinr[signal.PhysicalCellIdentity] = signal.AverageRsCinr;
                            }
                            else
                            {
                                var rsrCinr = cellWithMaxRsrCinr[signal.PhysicalCellIdentity];
                                var maxRsrCinr = signal.AverageRsCinr;

                                cellWithMaxRsrCinr[signal.PhysicalCellIdentity] = rsrCinr > maxRsrCinr ? rsrCinr : maxRsrCinr;
                            }
                        }
                    }

                    foreach (var cellRsrp in cellWithMaxRsrp)
                    {
                        var cellId = cellRsrp.Key;

                        // A cell is emitted only if it has all three measures, meaning it appeared
                        // on port 3 and on at least one other port. Cells seen on only one side
                        // are dropped.
                        if (cellWithMaxRsrp.ContainsKey(cellId) && cellWithMaxRsrq.ContainsKey(cellId) && cellWithMaxRsrCinr.ContainsKey(cellId))
                        {
                            var dataItem = new EpsCellScanDataItem();
                            dataItem.Rsrp = cellWithMaxRsrp[cellId];
                            dataItem.Rsrq = cellWithMaxRsrq[cellId];
                            dataItem.RsCinr = cellWithMaxRsrCinr[cellId].Value;

                            channelData.AddItem(cellId, dataItem);
                        }
                    }

                    // The documented print-screens indicate that this node's should receive a complement to the current scan entry, 
                    // that is to add the BchRssi, CarrierFrequencyOffset, DelaySpread, PschRp, SchRq and SschRp
                    // from the narrow band measurement. Which is what happens on the NormalizationNode
                    // Incase there is no information from the normalization node for this narrowband measurement, then
                    // get the last narrowband measurement and update it on the wideband measurements.
                    UpdateEpsCellScanDataFromCachedNarrowbandMeasurements(channelData, scanId);
                }
            }

            // Zero cells, from an empty list or no cell with all three measures, switch the
            // channel back to narrowband creation mode and produce no output.
            if (channelData.NumberOfCells > 0)
            {
                // The mode is set to wideband before the scan is added and created, so later
                // narrowband results for this EARFCN only refresh the cache.
                UpdateCreationMode(earfcn, true);
                AddCellScan(scanId, channelData);
                Create(msg.UtcTime);
            }
            else
            {
                UpdateCreationMode(earfcn, false);
            }
        }

        /// <summary>
        /// Method updates the cached narrowband measurements to the channelData object.
        /// The documented print-screens indicate that this node's should receive a complement to the current scan entry,
        /// that is to add the BchRssi, CarrierFrequencyOffset, DelaySpread, PschRp, SchRq and SschRp
        /// from the narrow band measurement. Which is what happens on the NormalizationNode
        /// Incase there is no information from the normalization node for this narrowband measurement, then
        /// get the last narrowband measurement and update it on the wideband measurements.
        /// </summary>
        /// <param name="channelData">The container for the current channel's scan measurements.</param>
        /// <param name="scanId">The current scan ID.</param>
        private void UpdateEpsCellScanDataFromCachedNarrowbandMeasurements(EpsCellScanData channelData, int scanId)
        {
            int currentCellId;

            // For each wideband cell whose entry in the cache is not null, copies the
            // narrowband-only fields, including SchCinr. Other cells keep their defaults. The
            // cache is keyed by scan, not channel, so for a scan with several channels the copied
            // values come from whichever channel reported narrowband data last.
            foreach (int cellIdentity in channelData.CellIdentities)
            {
                currentCellId = cellIdentity;

                //If there is narrowband data (pereodic messages from normalisation channel) available , update runtime cell info to best narraowband values fro each cell in the widebamd
                if (latestCachedNarrowBandMeasurements.ContainsKey(scanId))
                {
                    EpsCellScanData narrowItems = latestCachedNarrowBandMeasurements[scanId];

                    if (narrowItems[currentCellId] != null)
                    {
                        channelData[currentCellId].BchRssi = narrowItems[currentCellId].BchRssi;
                        channelData[currentCellId].CarrierFrequencyOffset = narrowItems[currentCellId].CarrierFrequencyOffset;
                        channelData[currentCellId].DelaySpread = narrowItems[currentCellId].DelaySpread;
                        channelData[currentCellId].PschRp = narrowItems[currentCellId].PschRp;
                        channelData[currentCellId].SchRq = narrowItems[currentCellId].SchRq;
                        channelData[currentCellId].SschRp = narrowItems[currentCellId].SschRp;
                        channelData[currentCellId].SchCinr = narrowItems[currentCellId].SchCinr;
                    }
                }
            }
        }

        private void OnRohdeSchwarzLteMeasurementResultMessage(RohdeSchwarzLteMeasurementResult msg)
        {
            if (msg.TryDecodeMessage())
            {
                var earfcn = new Earfcn(msg.ChannelNumber);

                // An unmapped channel is checked before EARFCN validity, so it always takes the
                // out-of-context path.
                if (channelToScanIdMap.ContainsKey(msg.ChannelNumber) == false)
                {
                    // In case we get a scanmessage but we didn't get a start message, we fall back
                    // and create a noncontext scanresult
                    CreateEpsCellScanOutOfContext(msg.UtcTime);
                }
                else if (earfcn.IsValid)
                {
                    var scanId = channelToScanIdMap[msg.ChannelNumber];

                    // Wideband signals take precedence. If a message carries both kinds, its
                    // narrowband signals are ignored and the cache is not updated.
                    if (msg.WidebandSignals != null && msg.WidebandSignals.Any())
                    {
                        ParseWidebandSignal(earfcn, scanId, msg);
                    }
                    else if (msg.Signals != null && msg.Signals.Any())
                    {
                        Frequency centerFrequency;
                        // The return value is ignored; when centerFrequency is null,
                        // BuildEpsCellScanDataItem skips the carrier frequency offset.
                        NORRIRA.Business.Lte.TryGetFrequency(earfcn, out centerFrequency);

                        var scanItem = ParseNarrowbandSignal(earfcn, centerFrequency, scanId, msg);

                        // Once a wideband result for this EARFCN has produced cells, narrowband
                        // results only refresh the cache used to complement wideband output.
                        if (!ShouldCreateFromWidebandSignal(earfcn))
                        {
                            AddCellScan(scanId, scanItem);

                            // for narrowband we immediately craete a scan possibly lacking
                            // wideband measurements
                            Create(msg.UtcTime);
                        }
                    }
                }
                else
                {
                    CreateEpsCellScanOutOfContext(msg.UtcTime);
                }
            }
            else
            {
                CreateEpsCellScanOutOfContext(msg.UtcTime);
            }
        }

        private void OnRohdeSchwarzStopSignalScanMessage(RohdeSchwarzStopSignalScan msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The channels are collected first because the dictionary cannot be modified while
                // it is being enumerated. They are removed only after Remove and Create have run.
                Remove(msg.ScanId);

                var channels = new List<int>();

                foreach (var entry in channelToScanIdMap)
                {
                    if (entry.Value == msg.ScanId)
                    {
                        channels.Add(entry.Key);
                    }
                }

                Create(msg.UtcTime);

                foreach (var channel in channels)
                {
                    channelToScanIdMap.Remove(channel);
                }

                // Creation modes are cleared for every channel, including those of other running
                // scans, while the narrowband cache is cleared only for this scan.
                this.creationModeMap.Clear();
                this.latestCachedNarrowBandMeasurements.Remove(msg.ScanId);
            }
        }

        private void OnRohdeSchwarzStartSignalScanMessage(RohdeSchwarzStartSignalScan msg)
        {
            if (msg.TryDecodeMessage())
            {
                foreach (var channel in msg.Channels)
                {
                    // A channel listed again overwrites its earlier scan ID. Each channel gets an
                    // empty scan entry under the scan ID, created without a duplex mode.
                    channelToScanIdMap[channel] = msg.ScanId;
                    AddCellScan(msg.ScanId, new EpsCellScanData(new Earfcn(channel)));
                }
            }
        }

        private bool ShouldCreateFromWidebandSignal(Earfcn earfcn)
        {
            bool useWidebandSignal;

            // TryGetValue leaves false when the EARFCN is absent, so unseen channels use
            // narrowband creation.
            this.creationModeMap.TryGetValue(earfcn, out useWidebandSignal);

            return useWidebandSignal;
        }

        private void UpdateCreationMode(Earfcn earfcn, bool useWidebandSignal)
        {
            this.creationModeMap[earfcn] = useWidebandSignal;
        }
    }
}
