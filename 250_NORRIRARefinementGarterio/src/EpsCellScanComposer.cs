/*
 * Turns decoded signal scan responses into EPS cell scan records, one per EARFCN, and closes the
 * scan when a matching stop message arrives. OnActivate routes the two message kinds to their
 * handlers. The response handler records the scan id in taskId and clears earlier data for that
 * scan. It then maps each entry's kilohertz frequency to one of the listed LTE bands and an
 * EARFCN, groups entries by channel, adds each group and calls Create. The stop handler acts only
 * when its scan id equals the one stored from the last response.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.Garterio.Items;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.Refinement.Garterio
{
    /// <summary>
    /// Composes the EPS Cell scan based on Garterio signal scan response and stop scan messages.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.EpsSpectrumScanGarterioComposer)]
    [ComposerDependency(MessageIdentity.SignalScanDataResponse)]
    [ComposerDependency(MessageIdentity.StopScanMessage)]
    public class EpsCellScanComposer : NORRIRA.InformationElement.EpsCellScanComposer
    {
        /// <summary>
        /// Sentinel taskId value after a successful stop, so a repeated stop for the same scan no
        /// longer matches.
        /// </summary>
        private const int InvalidTaskId = int.MaxValue;

        /// <summary>
        /// GetBandFromFrequency tests these keys in enumeration order and returns the first band
        /// that contains the frequency.
        /// </summary>
        private static Dictionary<Band, ScannedBand> scannedBandDictionary = new Dictionary<Band,ScannedBand>()
        {
            { Lte.Band7, ScannedBand.Band7 },
            { Lte.Band38, ScannedBand.Band38 },
            { Lte.Band39, ScannedBand.Band39 },
            { Lte.Band40, ScannedBand.Band40 }
        };

        /// <summary>
        /// Scan id of the most recently decoded signal scan response; it starts at 0 and is set to
        /// InvalidTaskId after a matching successful stop.
        /// </summary>
        private int taskId;

        public EpsCellScanComposer() { }

        /// <summary>
        /// Called on activate
        /// </summary>
        /// <returns> The ComposerTask to be done</returns>
        protected override IComposerTask OnActivate()
        {
            // Each Receive waits for a message of its identity and passes it to the handler, so
            // the two handlers can be reached in any order.
            return ComposerTaskBuilder.Choice(
                   ComposerTaskBuilder.Receive<SignalScanDataResponseMessage>(msg => msg.IsMessage(MessageIdentity.SignalScanDataResponse), msg => this.OnSignalScanResponseMessage(msg)),
                   ComposerTaskBuilder.Receive<StopScanMessage>(msg => msg.IsMessage(MessageIdentity.StopScanMessage), msg => this.OnGarterioStopScanMessage(msg)));
        }

        /// <summary>
        /// Called on create default.
        /// </summary>
        /// <returns> An instance of this type</returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsCellScanComposer();
        }

        /// <summary>
        /// A paired band matches if either its downlink or its uplink range holds the frequency;
        /// any other band uses its single range. The extra Max &gt; frequency test keeps the upper
        /// bound out of every range, whatever IsIncluded does at the edge.
        /// </summary>
        private static Band GetBandFromFrequency(Frequency frequency)
        {
            foreach (var band in scannedBandDictionary.Keys)
            {
                var pairedBand = band as PairedBand;
                if (pairedBand != null)
                {
                     if (     (pairedBand.DownlinkFrequencyRange.IsIncluded(frequency) && pairedBand.DownlinkFrequencyRange.Max > frequency)
                          ||  (pairedBand.UplinkFrequencyRange.IsIncluded(frequency) && pairedBand.UplinkFrequencyRange.Max > frequency)) 
                     {
                         return pairedBand;
                     }
                }
                else
                {
                     if (band.FrequencyRange.IsIncluded(frequency) && band.FrequencyRange.Max > frequency)
                     {
                         return band;
                     }
                }
            }
            // No listed band contains the frequency; the null result is still handed to
            // Lte.TryGetEarfcn.
            return null;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "It work this way")]
        private void OnSignalScanResponseMessage(SignalScanDataResponseMessage msg)
        {
            // Undecodable messages are dropped without touching taskId or stored data.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Stored before any processing, so a later stop with this ScanId can close the scan
            // even if the response holds no entries.
            this.taskId = msg.ScanId;
            this.ClearData(msg.ScanId);
            // If either list level is null, no cell scans are added, but earlier data for the scan
            // is already cleared and Create still runs.
            if (msg.ScanResponseDataList != null && msg.ScanResponseDataList.ScanResponseDatas != null)
            {
                // Collect cell scans by Channel (EARFCN).
                var cellScanPerChannel = new Dictionary<Earfcn, EpsCellScanData>();
                foreach (LteScanResponseData scandata in msg.ScanResponseDataList.ScanResponseDatas)
                {
                    // The device reports each entry's frequency as a kilohertz integer.
                    Frequency frequency = new Frequency(scandata.Frequency, Unit.Kilohertz);
                    Band band = GetBandFromFrequency(frequency);
                    Earfcn earfcn = Earfcn.InvalidValue;

                    // Entries whose frequency yields no EARFCN are skipped without notice.
                    if (Lte.TryGetEarfcn(band, frequency, out earfcn))
                    {
                        this.ClearData(msg.ScanId, earfcn);
                        // When the frame structure is neither TDD nor FDD, duplex mode stays 0 and
                        // the channel RSSI stays invalid.
                        EpsDuplexMode duplexmode = 0;
                        ReceivedSignalStrength chRssi = ReceivedSignalStrength.InvalidValue;

                        if (msg.FrameStructureType == Equipment.Frames.Garterio.Enums.LteFrameStructureType.TDD)
                        {
                            duplexmode = EpsDuplexMode.Tdd;
                            chRssi = new ReceivedSignalStrength(scandata.TDDTimeSlotData.Rssi10ms, Unit.Dbm);
                        }
                        else if (msg.FrameStructureType == Equipment.Frames.Garterio.Enums.LteFrameStructureType.FDD)
                        {
                            duplexmode = EpsDuplexMode.Fdd;
                            chRssi = new ReceivedSignalStrength(scandata.FDDTimeSlotData.Rssi10ms, Unit.Dbm);
                        }

                        // The first entry for an EARFCN fixes that channel's duplex mode and RSSI;
                        // later entries on the same channel only add cell items.
                        if (!cellScanPerChannel.ContainsKey(earfcn))
                        {
                            cellScanPerChannel.Add(earfcn, new EpsCellScanData(earfcn, duplexmode, chRssi, new Dictionary<Int32, EpsCellScanDataItem>()));
                        }

                        EpsCellScanData cellScan = cellScanPerChannel[earfcn];
                        EpsCellScanDataItem newItem = new EpsCellScanDataItem();

                        // BchRssi takes the RSSI of the first measured signal in the order PBCH,
                        // PSS, SSS; with PSS and SSS measured but not BCH, the PSS value is used.
                        if (msg.BCHMeasurement)
                        {
                            newItem.BchRssi = new ReceivedSignalStrength(scandata.PhysicalBroadcastChannel.Rssi, Unit.Dbm);
                        }
                        else if (msg.PSSMeasurement)
                        {
                            newItem.BchRssi = new ReceivedSignalStrength(scandata.PrimarySynchronizationSignal.Rssi, Unit.Dbm);
                        }
                        else if (msg.SSSMeasurement)
                        {
                            newItem.BchRssi = new ReceivedSignalStrength(scandata.SecondarySynchronizationSignal.Rssi, Unit.Dbm);
                        }
                        else
                        {
                            newItem.BchRssi = ReceivedSignalStrength.InvalidValue;
                        }

                        // PSS received power comes only from PSS; quality and CINR fall back to
                        // SSS when PSS is not measured, and are null when neither is.
                        if (msg.PSSMeasurement)
                        {
                            newItem.PschRp = new ReceivedSignalStrength(scandata.PrimarySynchronizationSignal.ReceivedPower, Unit.Dbm);
                            newItem.SchRq = scandata.PrimarySynchronizationSignal.ReceivedQuality;
                            newItem.SchCinr = scandata.PrimarySynchronizationSignal.Cinr;
                        }
                        else
                        {
                            newItem.PschRp = ReceivedSignalStrength.InvalidValue;
                            if (msg.SSSMeasurement)
                            {
                                newItem.SchRq = scandata.SecondarySynchronizationSignal.ReceivedQuality;
                                newItem.SchCinr = scandata.SecondarySynchronizationSignal.Cinr;
                            }
                            else
                            {
                                newItem.SchRq = null;
                                newItem.SchCinr = null;
                            }
                        }

                        if (msg.SSSMeasurement)
                        {
                            newItem.SschRp = new ReceivedSignalStrength(scandata.SecondarySynchronizationSignal.ReceivedPower, Unit.Dbm);
                        }
                        else
                        {
                            newItem.SschRp = ReceivedSignalStrength.InvalidValue;
                        }

                        // Only the first reference-signal measurement is used, and only when RS0
                        // or RS1 was requested and at least one measurement exists.
                        if ((msg.RS0Measurement || msg.RS1Measurement) && scandata.ReferenceSignals.ScanMeasurementDatas.Count > 0)
                        {
                            newItem.RsCinr = scandata.ReferenceSignals.ScanMeasurementDatas[0].Cinr;
                            newItem.Rsrp = new EpsRsrp(scandata.ReferenceSignals.ScanMeasurementDatas[0].ReceivedPower);
                            newItem.Rsrq = new EpsRsrq(scandata.ReferenceSignals.ScanMeasurementDatas[0].ReceivedQuality);
                        }
                        else
                        {
                            newItem.RsCinr = null;
                            newItem.Rsrp = EpsRsrp.InvalidValue;
                            newItem.Rsrq = EpsRsrq.InvalidValue;
                        }

                        cellScan.AddItem(scandata.CellId, newItem);
                    }
                }

                // Channels are added only after every entry is processed, so each one carries its
                // full set of cells.
                foreach (EpsCellScanData cellScan in cellScanPerChannel.Values)
                {
                    this.AddCellScan(msg.ScanId, cellScan);
                }
            }

            // Runs for every decoded response, stamped with the message's UTC time.
            this.Create(msg.UtcTime);
        }

        private void OnGarterioStopScanMessage(StopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Stops with a false status, or for a scan other than the last response's, are
            // ignored.
            if (msg.Status && this.taskId == msg.ScanId)
            {
                this.Remove(msg.ScanId);
                this.CreateEpsCellScanOutOfContext(msg.UtcTime);
                // Resetting the id makes a repeated stop for the same scan do nothing.
                this.taskId = InvalidTaskId;
            }
        }
    }
}
