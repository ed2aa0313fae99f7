/*
 * Tracks one Garterio RSSI scan at a time and turns its messages into EPS RSSI scan records. A
 * scan request stores the scan id and creates an empty record for it. Each raw data response
 * stores the id again, turns each frequency's RSSI samples into one averaged power per EARFCN, and
 * creates a record from them. A stop message with a true Status for the tracked id closes the scan
 * with an out-of-context record. All three handlers share the taskId field, which goes back to
 * int.MinValue after any stop with a true Status.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.Garterio.Items;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.Refinement.Garterio
{
    /// <summary>
    /// Handles scan requests, raw RSSI responses and stop messages from the Garterio producer, and
    /// turns them into RSSI scan records.
    /// </summary>
    [ComposerDependency(MessageIdentity.GarterioStopScanMessage)]
    [ComposerProducerIdentity(ProducerIdentity.Garterio)]
    [ComposerDependency(MessageIdentity.RssiScanRequestMessage)]
    [ComposerDependency(MessageIdentity.RssiScanRawDataResponseMessage)]
    public class EpsRssiScanComposer : NORRIRA.InformationElement.EpsRssiScanComposer
    {
        /// <summary>
        /// The scan is limited to these four LTE bands. A frequency outside them gets no band, and
        /// an item is kept only when its band is found here to supply the ScannedBand tag.
        /// </summary>
        private static Dictionary<Band, ScannedBand> scannedBandDictionary = new Dictionary<Band, ScannedBand>
        { 
            { Lte.Band7, ScannedBand.Band7 },
            { Lte.Band38, ScannedBand.Band38 },
            { Lte.Band39, ScannedBand.Band39 },
            { Lte.Band40, ScannedBand.Band40 },
        };

        /// <summary>
        /// int.MinValue means no scan is tracked. This is the value that a stop message's ScanId is
        /// compared with.
        /// </summary>
        private int taskId = int.MinValue;
        private List<EpsRssiScanData> epsRssiScanDataList;

        #region IComposer Members

        protected override IComposerTask OnActivate()
        {
            // Each message kind is sent to its own handler by its identity. No base task is
            // chained in.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RssiScanRequestMessage>(msg => msg.IsMessage(MessageIdentity.RssiScanRequestMessage), OnRssiScanRequestMessage),
                ComposerTaskBuilder.Receive<RssiScanRawDataResponseMessage>(msg => msg.IsMessage(MessageIdentity.RssiScanRawDataResponseMessage), OnRssiScanRawDataResponseMessage),
                ComposerTaskBuilder.Receive<StopScanMessage>(msg => msg.IsMessage(MessageIdentity.GarterioStopScanMessage), OnGarterioStopScanMessage));
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new EpsRssiScanComposer();
        }

        #endregion

        /// <summary>
        /// Returns the first key of scannedBandDictionary whose range holds the frequency, or null.
        /// A paired band matches on either its downlink or its uplink range. The extra Max test
        /// leaves out the top edge, so a frequency equal to a range's Max does not match through
        /// that range.
        /// </summary>
        private static Band GetBandFromFrequency(Frequency frequency)
        {
            foreach (Band band in scannedBandDictionary.Keys)
            {
                if (band is PairedBand)
                {
                    PairedBand pairedFrequencyBand = (PairedBand)band;

                    if ((pairedFrequencyBand.DownlinkFrequencyRange.IsIncluded(frequency) && pairedFrequencyBand.DownlinkFrequencyRange.Max > frequency) ||
                        (pairedFrequencyBand.UplinkFrequencyRange.IsIncluded(frequency) && pairedFrequencyBand.UplinkFrequencyRange.Max > frequency))
                    {
                        return pairedFrequencyBand;
                    }
                }
                else if (band.FrequencyRange.IsIncluded(frequency) && band.FrequencyRange.Max > frequency)
                {
                    return band;
                }
            }

            return null;
        }

        private void OnRssiScanRequestMessage(RssiScanRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.taskId = msg.ScanId;

                EpsRssiScanData epsRssiScanData = new EpsRssiScanData(this.taskId);

                this.Create(msg.UtcTime, new List<EpsRssiScanData>() { epsRssiScanData });
            }
        }

        private void OnRssiScanRawDataResponseMessage(RssiScanRawDataResponseMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.taskId = msg.ScanId;
                if (msg.CwScanRawDataBlocks != null && msg.CwScanRawDataBlocks.DataList != null)
                {
                    List<EpsRssiScanDataItem> epsRssiScanDataItemList = new List<EpsRssiScanDataItem>();
                    foreach (RssiRawResponseData rssiRawResponseData in msg.CwScanRawDataBlocks.DataList)
                    {
                        Frequency frequency = new Frequency(rssiRawResponseData.Frequency, Unit.None);
                        Band band = EpsRssiScanComposer.GetBandFromFrequency(frequency);
                        ScannedBand scannedBand = (ScannedBand)(-1);
                        Earfcn earfcn = Earfcn.InvalidValue;

                        // An item is kept only if the frequency maps to an EARFCN in its band and
                        // the band has a ScannedBand tag. Other frequencies are dropped without
                        // notice.
                        if (Lte.TryGetEarfcn(band, frequency, out earfcn) && EpsRssiScanComposer.scannedBandDictionary.TryGetValue(band, out scannedBand))
                        {
                            double rsscValue = 0.0;
                            // Samples are dBm and are averaged as milliwatts. For -60 and -70,
                            // 10^-6 + 10^-7 = 1.1e-6 mW, and halving gives 5.5e-7 mW, about -62.6
                            // dBm rather than the -65 a plain dB mean gives.
                            for (int i = 0; i < rssiRawResponseData.RSSIs.Count; i++)
                            {
                                rsscValue += Math.Pow(10, rssiRawResponseData.RSSIs[i] / 10.0);
                            }
                            double power = rsscValue / rssiRawResponseData.RSSIs.Count;

                            // Powers below the smallest ReceivedSignalStrength are raised to that
                            // minimum before the value is built.
                            if (power < ReceivedSignalStrength.MinValue.ToDouble(Unit.MilliWatt))
                            {
                                power = (float)ReceivedSignalStrength.MinValue.ToDouble(Unit.MilliWatt).Value;
                            }
                            ReceivedSignalStrength rssi = new ReceivedSignalStrength(power, Unit.MilliWatt);
                            EpsRssiScanDataItem epsRssiScanDataItem = new EpsRssiScanDataItem(earfcn, rssi, frequency, scannedBand);
                            epsRssiScanDataItemList.Add(epsRssiScanDataItem);
                        }
                    }

                    // All items of one response go into a single record, tagged
                    // ScannedBandwidth.Bandwidth20 whatever the band.
                    EpsRssiScanData epsRssiScanData = new EpsRssiScanData(taskId, ScannedBandwidth.Bandwidth20, epsRssiScanDataItemList);

                    if (this.epsRssiScanDataList == null)
                    {
                        this.epsRssiScanDataList = new List<EpsRssiScanData>();
                    }

                    this.epsRssiScanDataList.Add(epsRssiScanData);
                    this.Create(msg.UtcTime, this.epsRssiScanDataList);
                }
                // This reset runs for every decoded response, even one without data blocks, so no
                // record carries over to the next Create call.
                this.epsRssiScanDataList = null;
            }
        }

        private void OnGarterioStopScanMessage(StopScanMessage msg)
        {
            // A stop that fails to decode or reports a false Status changes nothing, and the scan
            // stays tracked.
            if (msg.TryDecodeMessage() && msg.Status)
            {
                // Only a stop for the tracked scan emits the out-of-context record. A stop for
                // another id still clears taskId.
                if (this.taskId == msg.ScanId)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    this.epsRssiScanDataList = null;
                }
                this.taskId = int.MinValue;
            }
        }
    }
}
