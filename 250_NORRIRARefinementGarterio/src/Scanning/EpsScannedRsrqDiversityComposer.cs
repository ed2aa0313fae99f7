/*
 * Turns Garterio signal scan responses into per-cell RSRQ diversity values, layered on a shared
 * base composer whose task takes the remaining messages. Each response entry's frequency is
 * matched against four LTE bands and converted to an EARFCN. The stored values of an EARFCN are
 * removed the first time it appears in a response. When the response flags RS0 or RS1
 * measurements, the entry's measurements are added as one value for its cell.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.Garterio.Items;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.Refinement.Garterio.Scanning
{
    /// <summary>
    /// Turns Garterio signal scan responses into per-cell RSRQ diversity values keyed by EARFCN.
    /// All other messages go to BaseComposerTask.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Garterio)]
    [ComposerDependency(MessageIdentity.GarterioSignalScanDataResponseMessage)]
    public class EpsScannedRsrqDiversityComposer : NORRIRA.Refinement.Shared.EpsScannedRsrqDiversityComposer
    {
        /// <summary>
        /// Serves only as the set of bands GetBandFromFrequency checks; the values are not read in
        /// this class.
        /// </summary>
        private static readonly Dictionary<Band, ScannedBand> ScannedBandDictionary = new Dictionary<Band, ScannedBand>
        { 
            { Lte.Band7, ScannedBand.Band7 },
            { Lte.Band38, ScannedBand.Band38 },
            { Lte.Band39, ScannedBand.Band39 },
            { Lte.Band40, ScannedBand.Band40 },
        };

        #region IComposer Members

        protected override IComposerTask OnActivate()
        {
            // The base task stays in the choice, so the messages it handles are still processed
            // next to signal scan responses.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<SignalScanDataResponseMessage>(msg => msg.IsMessage(MessageIdentity.GarterioSignalScanDataResponseMessage), OnSignalScanResponseMessage)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsScannedRsrqDiversityComposer();
        }

        #endregion

        private void OnSignalScanResponseMessage(SignalScanDataResponseMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.ScanResponseDataList != null)
            {
                if (msg.ScanResponseDataList.ScanResponseDatas != null)
                {
                    // This set is fresh per response, so a channel listed by several entries is
                    // cleared only before the first of them.
                    HashSet<Earfcn> clearedEarfcns = new HashSet<Earfcn>();

                    foreach (LteScanResponseData lteScanResponseData in msg.ScanResponseDataList.ScanResponseDatas)
                    {
                        Frequency frequency = new Frequency(lteScanResponseData.Frequency, NORRIRA.DataModel.Unit.None);
                        Band band = EpsScannedRsrqDiversityComposer.GetBandFromFrequency(frequency);

                        Earfcn earfcn = Earfcn.InvalidValue;

                        // If the frequency gives no EARFCN, the entry is skipped and nothing is
                        // cleared or added for it.
                        if (Lte.TryGetEarfcn(band, frequency, out earfcn))
                        {
                            // The whole channel is cleared once per response before adding. Cells missing from this
                            // response, or a response without RS0/RS1 data, keep no old values.
                            if (clearedEarfcns.Add(earfcn))
                            {
                                this.RemoveValues(earfcn);
                            }

                            if (msg.RS0Measurement || msg.RS1Measurement)
                            {
                                // With zero measurements, no value is added, and the channel stays
                                // empty after the clear above.
                                if (lteScanResponseData.ReferenceSignals.ScanMeasurementDatas.Count > 0)
                                {
                                    // One EpsRsrq per measurement entry, in list order, taken from
                                    // its ReceivedPower. The list forms a single-receiver,
                                    // multiple-transmitter value for the entry's CellId.
                                    List<EpsRsrq> rsrqList = lteScanResponseData.ReferenceSignals.ScanMeasurementDatas.Select(refData => new EpsRsrq((double)refData.ReceivedPower)).ToList();

                                    this.AddValue(earfcn, lteScanResponseData.CellId, EpsRsrqDiversity.CreateSingleRxByMultipleTx(rsrqList));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Searches the dictionary keys and returns the first band whose range holds the frequency.
        /// Paired bands are checked on the downlink or uplink range. The Max test leaves out each
        /// range's upper edge, and null is returned when no band matches.
        /// </summary>
        private static Band GetBandFromFrequency(Frequency frequency)
        {
            foreach (Band band in ScannedBandDictionary.Keys)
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
    }
}
