/*
 * Turns decoded PCTEL enhanced power scan responses for LTE into EpsEnhancedPowerScanData records,
 * and closes the scan context when the scan stops. OnActivate offers a choice of two receive
 * tasks, one for each message identity listed in the attributes. A data response walks its TLV
 * elements in order and remembers the scan number, bandwidth and frequency as it meets them. It
 * emits one record per two-byte data block, using the values seen so far. The scan number is kept
 * in a field shared with the stop handler. That handler closes the context only for a stopped
 * status naming the same scan.
 */
using System;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EpsScanning;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Internal
{
    [ComposerDependency(MessageIdentity.IdentityPctelMessageStopScan)]
    [ComposerDependency(MessageIdentity.PCTEL_ENHANCED_POWER_SCAN_DATA_MSG_RESP)]
    [ComposerProducerIdentity(ProducerIdentity.PctelScan)]
    public class EpsEnhancedPowerScanComposer : NORRIRA.InformationElement.EpsEnhancedPowerScanComposer
    {
        /// <summary>
        /// Last scan number seen in a data response; it starts at 0 and is set to int.MinValue
        /// after a matching stop.
        /// </summary>
        int currentTaskId;

        protected override IComposerTask OnActivate()
        {
            var tasks = new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<PctelEnhancedPowerScanDataMessageResponse>(msg => msg.IsMessage(MessageIdentity.PCTEL_ENHANCED_POWER_SCAN_DATA_MSG_RESP), OnPctelEnhancedPowerScanDataMessageResponseMessage),
                ComposerTaskBuilder.Receive<PctelStopScanMessage>(msg => msg.IsMessage(MessageIdentity.IdentityPctelMessageStopScan), OnPctelStopScanMessageMessage),
            };

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsEnhancedPowerScanComposer();
        }

        private void OnPctelEnhancedPowerScanDataMessageResponseMessage(PctelEnhancedPowerScanDataMessageResponse msg)
        {
            // Messages that fail to decode are dropped without output, as are non-LTE scans below.
            if (!msg.TryDecodeMessage())
                return;

            if (msg.Header.ProtocolScanned.IsLte())
            {
                if (msg.OptionalCORRECT == null)
                    return;

                if (msg.OptionalCORRECT.Contents == null)
                    return;

                if (msg.OptionalCORRECT.Contents.Count <= 0)
                    return;

                ReadOnlyCollection<IeTlvElement> tlvElements = msg.OptionalCORRECT.Contents;
                if (tlvElements == null)
                    return;

                // Both values start invalid and carry over from element to element within this
                // message only. A data block that precedes any frequency or enhanced-power element
                // is emitted with InvalidValue.
                Frequency frequency = Frequency.InvalidValue;
                Frequency bandwidth = Frequency.InvalidValue;
                foreach (IeTlvElement tlvElement in tlvElements)
                {
                    if (tlvElement.OptionalscanNumber != null)
                    {
                        currentTaskId = tlvElement.OptionalscanNumber.ScanNumber;
                    }

                    if (tlvElement.OptionalenhancedPower != null)
                    {
                        // The step size is multiplied by 2.5 and read as kilohertz, so a step size
                        // of 6 gives 15 kHz.
                        double rbWidth = tlvElement.OptionalenhancedPower.FrequencyStepSize * 2.50;
                        bandwidth = new Frequency(rbWidth, NORRIRA.DataModel.Unit.Kilohertz);
                    }

                    if (tlvElement.OptionalfrequencyList != null)
                    {
                        // Only the first entry of the frequency list is taken, cast to whole
                        // hertz.
                        frequency = new Frequency((long)tlvElement.OptionalfrequencyList.FrequencyData[0].Frequency, NORRIRA.DataModel.Unit.Hertz);
                    }

                    if (tlvElement.OptionaltwoByteDataBlock != null)
                    {
                        if (tlvElement.OptionaltwoByteDataBlock.DataBlocks != null)
                        {
                            // Each raw value is in hundredths of a decibel, so -8523 becomes
                            // -85.23 dB, and each value yields one RSSI entry.
                            List<ReceivedSignalStrength> rssi = tlvElement.OptionaltwoByteDataBlock.DataBlocks.Select(item => new ReceivedSignalStrength((double)item / 100, NORRIRA.DataModel.Unit.Decibel)).ToList();

                            var scanData = new EpsEnhancedPowerScanData(bandwidth, frequency, rssi);
                            // The record is stamped with the message's UTC time, and one record is
                            // created per data block element.
                            Create(msg.UtcTime, scanData);
                        }
                    }
                }
            }
        }

        private void OnPctelStopScanMessageMessage(PctelStopScanMessage msg)
        {
            // A stop for any other scan number, or with a status other than Stopped, is ignored.
            if (msg.TryDecodeMessage() && msg.Status == PctelStatus.Stopped && currentTaskId == msg.ScanNumber)
            {
                CreateOutOfContext(msg.UtcTime);
                // Resetting the field keeps a repeated stop for the same scan from closing the
                // context again until a data response sets a new scan number.
                currentTaskId = int.MinValue;
            }
        }
    }
}
