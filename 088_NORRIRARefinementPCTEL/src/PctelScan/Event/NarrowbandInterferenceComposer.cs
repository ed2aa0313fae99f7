/*
 * Turns PCTEL CDMA RSSI scans into narrowband interference records. The newest CdmaEvdoRssiScan
 * element is cached. Each PCTEL RSSI scan data message is then used only if that cache is in
 * context and the message decodes with a CDMA protocol. The handler collects cached items marked
 * as scanning interferers on channels not yet reported, groups runs of consecutive channels, and
 * creates one record per run. Each record maps the run's first and last channel to frequencies for
 * the message's band.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.CdmaScanning;
using NORRIRA.Refinement.Utility.Event.Scanning;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Event
{
    [ComposerDependency(MessageIdentity.PctelRssiScanDataMessage)]
    [ComposerProducerIdentity(ProducerIdentity.PCTEL)]
    [ComposerDependency(InformationElementIdentity.CdmaEvdoRssiScan)]
    public sealed class NarrowbandInterferenceComposer : NORRIRA.InformationElement.NarrowbandInterferenceComposer
    {
        /// <summary>
        /// Set only by OnCdmaEvdoRssiScan and null until the first element arrives, so scan data
        /// messages that come earlier are dropped.
        /// </summary>
        private CdmaEvdoRssiScan cdmaEvdoRssiScan;

        /// <summary>
        /// Channels already reported, so each channel triggers at most one record; nothing in this
        /// class ever clears the set.
        /// </summary>
        private readonly HashSet<Int16> reportedInterferers = new HashSet<Int16>();

        protected override IComposerTask OnActivate()
        {
            // The two inputs may arrive in any order; each is routed to its own handler, and only
            // the message handler produces output.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<CdmaEvdoRssiScan>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaEvdoRssiScan), OnCdmaEvdoRssiScan),
                ComposerTaskBuilder.Receive<PctelRssiScanDataMessage>(msg => msg.IsMessage(MessageIdentity.PctelRssiScanDataMessage), OnPctelRssiScanDataMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new NarrowbandInterferenceComposer();
        }

        private void OnPctelRssiScanDataMessage(PctelRssiScanDataMessage msg)
        {
            if (cdmaEvdoRssiScan == null || !cdmaEvdoRssiScan.InContext)
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.OptionalCORRECT == null || !msg.OptionalCORRECT.ProtocolScanned.IsCdma())
            {
                return;
            }

            // rssiAverage holds a running sum here and becomes an average only after division
            // below.
            List<CdmaRssiScanDataItem> interferers = new List<CdmaRssiScanDataItem>();
            Double rssiAverage = 0;

            foreach (CdmaRssiScanDataItem cdmaRssiScanDataItem in cdmaEvdoRssiScan.Value)
            {
                Int16? channel = cdmaRssiScanDataItem.Channel.ToInt16();
                // An item whose channel has no Int16 value is never reported, yet it still counts
                // toward the average.
                if (cdmaRssiScanDataItem.InterfererType == InterfererTypeValue.ScanningInterferer && channel.HasValue && !reportedInterferers.Contains(channel.Value))
                {
                    interferers.Add(cdmaRssiScanDataItem);
                    reportedInterferers.Add(channel.Value);
                }

                // A missing RSSI adds 0 dBm but is still counted in the divisor, so readings of
                // -80, -90 and a missing one give -170 / 3 ≈ -56.7 dBm.
                rssiAverage += cdmaRssiScanDataItem.Rssi.ToDouble(Unit.dBm) ?? 0;
            }


            // The average covers every cached item, interferers or not, and the same value is
            // attached to every record from this message.
            ReceivedSignalStrength averageRssi = new ReceivedSignalStrength(rssiAverage / cdmaEvdoRssiScan.Value.Count, Unit.dBm);

            if (interferers.Count > 0)
            {
                // Report consecutive channels as one interference
                List<CdmaRssiScanDataItem> scanDataItems = new List<CdmaRssiScanDataItem>();
                // Runs are built in scan order, and a run grows only when the next channel is
                // exactly one above the last. For example, channels 100, 101, 102 and 200 give one
                // record spanning 100–102 and then one for 200.
                foreach (CdmaRssiScanDataItem interferer in interferers)
                {
                    if (scanDataItems.Count == 0)
                    {
                        scanDataItems.Add(interferer);
                        continue;
                    }

                    Int16? interfererChannel = interferer.Channel.ToInt16();
                    Int16? lastChannel = scanDataItems.Last().Channel.ToInt16();
                    if (interfererChannel.HasValue && lastChannel.HasValue)
                        if (interfererChannel.Value == lastChannel.Value + 1)
                            scanDataItems.Add(interferer);
                        else
                        {
                            // A gap closes the current run: it is emitted, and the current item
                            // starts the next run.
                            TriggerEvent(scanDataItems, msg.OptionalCORRECT.BandUsed, msg.UtcTime, averageRssi);
                            scanDataItems.Clear();
                            scanDataItems.Add(interferer);
                        }
                } // foreach

                // Emits the last open run, which is never empty because interferers held at least
                // one item.
                TriggerEvent(scanDataItems, msg.OptionalCORRECT.BandUsed, msg.UtcTime, averageRssi);
            }
        } // OnPctelRssiScanDataMessage

        private void TriggerEvent(List<CdmaRssiScanDataItem> interferers, PctelBandCodes bandCode, UtcTime time, ReceivedSignalStrength averageRssi)
        {
            // A single-channel run has the same first and last item, so both channels are equal.
            Int16? interferer1Channel = interferers.First().Channel.ToInt16();
            Int16? interferer2Channel = interferers.Last().Channel.ToInt16();

            // A channel without a value falls back to 0, which the converter turns into
            // Frequency.InvalidValue.
            Int32 channel = interferer1Channel ?? 0, interferer2 = interferer2Channel ?? 0;
            Frequency dominantFrequency = ChannelToFrequencyConverter(bandCode, channel);
            // A multi-channel run reports both end channels and their frequencies, and a single
            // channel uses the shorter constructor.
            if (interferer2 != channel)
            {
                Frequency secondDominantFrequency = ChannelToFrequencyConverter(bandCode, interferer2);
                Create(time, new NarrowbandInterferenceInformation(channel, dominantFrequency, interferer2, secondDominantFrequency, 3, averageRssi));
            }
            else
            {
                Create(time, new NarrowbandInterferenceInformation(channel, dominantFrequency, 3, averageRssi));
            }
        }

        /// <summary>
        /// Maps a channel to MHz by band. Bands not listed here, and channels outside a helper's
        /// ranges, leave 0 and return Frequency.InvalidValue. For example, PCS1900MHz channel 25
        /// gives 1930 + 25 × 0.05 = 1931.25 MHz.
        /// </summary>
        private static Frequency ChannelToFrequencyConverter(PctelBandCodes bandCode, Int32 channel)
        {
            Double frequency = 0;
            switch (bandCode)
            {
                case PctelBandCodes.ReverseAmericanCellular:
                    // Each helper gets the current value (0) and returns it unchanged when the
                    // channel falls outside all its ranges.
                    frequency = ConvertReverseAmericanCellularToFrequency(channel, frequency);
                    break;

                case PctelBandCodes.AmericanCellular:
                    frequency = ConvertAmericanCellularToFrequency(channel, frequency);
                    break;

                case PctelBandCodes.ReversePCS1900MHz:
                    frequency = 1850 + channel * 0.05;
                    break;

                case PctelBandCodes.PCS1900MHz:
                    frequency = 1930 + channel * 0.05;
                    break;

                case PctelBandCodes.AWS:
                    frequency = 2110 + channel * 0.05;
                    break;

                case PctelBandCodes.Japanese450MHz:
                    frequency = ConvertJapaneseBc0ToFrequency(channel, frequency);
                    break;

                case PctelBandCodes.BC10CommonLocationListing:
                    frequency = 860 + channel * 0.0125;
                    break;

                case PctelBandCodes.Public450MHz:
                    frequency = Convert450MhzToFrequency(channel, frequency);
                    break;
            }

            return frequency > 0 ? new Frequency(frequency, Unit.MHz) : Frequency.InvalidValue;
        }

        /// <summary>
        /// Channel 10 gives 870.3 MHz, channel 1023 gives 870 and channel 1024 gives 860.04.
        /// </summary>
        private static Double ConvertJapaneseBc0ToFrequency(Int32 channel, Double frequency)
        {
            if (channel >= 1 && channel <= 166)
            {
                frequency = 870 + channel * 0.03;
            }
            else if (channel >= 991 && channel <= 1023)
            {
                // Channels below 1023 step down from 870, so channel 991 gives 870 − 32 × 0.03 =
                // 869.04 MHz.
                frequency = 870 + (channel - 1023) * 0.03;
            }
            else if (channel >= 1024 && channel <= 1323)
            {
                frequency = 860.04 + (channel - 1024) * 0.03;
            }

            return frequency;
        }

        private static Double Convert450MhzToFrequency(Int32 channel, Double frequency)
        {
            // Channel 54 gives 460 + 53 × 0.025 = 461.325 MHz, and channel 1039 gives 461.01 + 15
            // × 0.02 = 461.31 MHz.
            if (channel >= 54 && channel <= 300)
                frequency = 460 + (channel - 1) * 0.025;
            else if (channel >= 1039 && channel <= 1423)
                frequency = 461.01 + (channel - 1024) * 0.02;
            return frequency;
        }

        private static Double ConvertReverseAmericanCellularToFrequency(Int32 channel, Double frequency)
        {
            // Channel 1 gives 825.03 MHz, and channel 990 gives 825 − 33 × 0.03 = 824.01 MHz.
            if (channel >= 1 && channel <= 800)
                frequency = 825 + channel * 0.03;
            else if (channel >= 990 && channel <= 1023)
                frequency = 825 + (channel - 1023) * 0.03;
            return frequency;
        }

        private static Double ConvertAmericanCellularToFrequency(Int32 channel, Double frequency)
        {
            // The same channel ranges as the reverse band offset to 870, so channel 1023 gives
            // exactly 870 MHz.
            if (channel >= 1 && channel <= 800)
                frequency = 870 + channel * 0.03;
            else if (channel >= 990 && channel <= 1023)
                frequency = 870 + (channel - 1023) * 0.03;
            return frequency;
        }

        private void OnCdmaEvdoRssiScan(CdmaEvdoRssiScan ie)
        {
            // Replaces any earlier scan, so each message is matched against the newest one only.
            this.cdmaEvdoRssiScan = ie;
        }
    }
}
