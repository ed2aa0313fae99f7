/*
 * Builds WCDMA pilot scan results from DRT measurement messages and stop-scan messages. Each
 * measurement record's channel becomes a UARFCN. The UARFCN is remembered under the message's
 * configuration id and, on first sight, given a zero-based scan slot, up to the dimension's
 * capacity. Pilot measurements are filled, filtered and added to that slot, then one result is
 * created at the message time. A stop-scan message looks up the UARFCNs recorded under its
 * configuration id and adds an empty scan for each. The two dictionaries are therefore state that
 * measurement messages must populate before stop messages can use them.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.WcdmaScanning;
using CC = NORRIRA.Business;
using DI = NORRIRA.Decoder.Framework.MessageIdentification;
using IDE = NORRIRA.IdentityRepository;
using MD = NORRIRA.DataModel;

namespace NORRIRA.Refinement.DRT.Internal
{
    [ComposerProducerIdentity(IDE.ProducerIdentity.DrtWcdmaProducerIdentity)]
    [ComposerDependency(IDE.MessageIdentity.DrtWcdmaMeasurementDataVersion1)]
    [ComposerDependency(IDE.MessageIdentity.DrtWcdmaStopScanMessage)]
    public class WcdmaPilotScanComposer : NORRIRA.InformationElement.WcdmaPilotScanComposer
    {
        /// <summary>
        /// The slot count is the inclusive index range of the scanned-UARFCN dimension; for
        /// example, indices 0 to 9 would give 10 slots.
        /// </summary>
        readonly static int MaxScannedUarfcns =
            ExtendsInformationElementDimensionIdentity.MaxIndex(
                InformationElementDimensionIdentity.ScannedUarfcnIndex) -
            ExtendsInformationElementDimensionIdentity.MinIndex(
                InformationElementDimensionIdentity.ScannedUarfcnIndex) + 1;

        /// <summary>
        /// Slots are handed out in first-seen order and stay with their UARFCN for this composer
        /// instance.
        /// </summary>
        readonly Dictionary<CC.Uarfcn, int> uarfcnToScanIndex = new Dictionary<CC.Uarfcn, int>();
        /// <summary>
        /// A set per configuration id, so a channel reported in many messages is stored once.
        /// </summary>
        readonly Dictionary<ushort, HashSet<CC.Uarfcn>> configurationIdToUarfcns =
            new Dictionary<ushort, HashSet<CC.Uarfcn>>();

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<DrtWcdmaMeasurementDataVersion1>(
                    msg => msg.IsMessage(IDE.MessageIdentity.DrtWcdmaMeasurementDataVersion1),
                    OnDrtWcdmaMeasurementDataVersion1Message),
                ComposerTaskBuilder.Receive<DrtWcdmaStopScanMessage>(
                    msg => msg.IsMessage(IDE.MessageIdentity.DrtWcdmaStopScanMessage),
                    OnDrtWcdmaStopScanMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaPilotScanComposer();
        }

        void OnDrtWcdmaMeasurementDataVersion1Message(DrtWcdmaMeasurementDataVersion1 msg)
        {
            // A decode failure or a zero or negative record count creates nothing at all.
            if (!msg.TryDecodeMessage() || msg.NumberOfMeasurementRecord <= 0)
            {
                return;
            }

            // When records are absent despite a positive count, a result is still created, with no
            // scan data added.
            if (msg.MeasurementRecords == null)
            {
                Create(msg.UtcTime);
                return;
            }

            foreach (var record in msg.MeasurementRecords)
            {
                CC.Uarfcn uarfcn = new CC.Uarfcn((short)record.Channel);
                // This runs before the validity check below, but the mapping method ignores
                // invalid UARFCNs itself.
                UpdateConfigurationIdToUarfcnMapping(msg.ConfigurationId, uarfcn);

                if(!uarfcn.IsValid)
                {
                    continue;
                }

                int? zeroBasedScandIndex = GetZeroBasedScandIndex(uarfcn);

                // Once every slot is taken, records for new UARFCNs are dropped.
                if (!zeroBasedScandIndex.HasValue)
                {
                    continue;
                }

                var wcdmaScan = new WcdmaPilotScanData(uarfcn);

                foreach (var dataBlock in record.PilotMeasurements)
                {
                    var scanData = new WcdmaPilotScanDataItem();
                    FillScanData(scanData, new CC.ScramblingCode((short)dataBlock.Psc, false), dataBlock, record.ChannelRssi.RealValue);

                    // An item is kept only if some field is set and the pilot passes the
                    // plausibility checks.
                    if (IsAnyScanDataFullValid(scanData) && IsValidityOfScanDataOk(scanData, (short)dataBlock.Psc, new CC.ReceivedSignalStrength(record.ChannelRssi.RealValue, MD.Unit.dBm)))
                    {
                        wcdmaScan.AddItem(scanData);
                    }
                }
                // The scan is added even when no item passed the filters, so the UARFCN's slot
                // still receives an empty scan.
                AddPilotScanWithZeroBasedScanId(zeroBasedScandIndex.Value, wcdmaScan);
            }

            Create(msg.UtcTime);
        }

        void OnDrtWcdmaStopScanMessage(DrtWcdmaStopScanMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A result is created only if at least one known UARFCN found a slot.
            bool anyScanDataAdded = false;
            IEnumerable<CC.Uarfcn> uarfcns = GetUarfcnsFromConfiguraitonId(msg.ConfigurationId);

            if (uarfcns != null)
            {
                foreach (CC.Uarfcn uarfcn in uarfcns)
                {
                    int? zeroBasedScandIndex = GetZeroBasedScandIndex(uarfcn);

                    if (!zeroBasedScandIndex.HasValue)
                    {
                        continue;
                    }

                    // Each UARFCN gets an empty scan for its slot.
                    AddPilotScanWithZeroBasedScanId(zeroBasedScandIndex.Value, new WcdmaPilotScanData(uarfcn));
                    anyScanDataAdded = true;
                }
            }

            if (anyScanDataAdded)
            {
                Create(msg.UtcTime);
            }
        }

        /// <summary>
        /// Every pilot in a record gets the record's channel RSSI as its Io in dBm. Optional fields
        /// are copied only when present, and nothing is written when the scrambling code is
        /// invalid.
        /// </summary>
        static void FillScanData(WcdmaPilotScanDataItem scanData, CC.ScramblingCode sc, DrtWcdmaMeasurementDataVersion1.MeasurementRecordsElement.PilotMeasurementsElement dataBlock, double rssi)
        {
            if (!sc.IsValid)
            {
                return;
            }

            scanData.ScramblingCode = sc;
            scanData.Io = new CC.ReceivedSignalStrength(rssi, MD.Unit.dBm);
            scanData.RakeFingers = (short)dataBlock.RakeCount;

            if (dataBlock.CpichSir != null)
            {
                scanData.Sir = dataBlock.CpichSir.RealValue;
            }

            if (dataBlock.PeakCpichEcIo != null)
            {
                scanData.PeakEcIo = new CC.EcIo(dataBlock.PeakCpichEcIo.RealValue, MD.Unit.Decibels);
            }

            if (dataBlock.AggregateCpichEcIo != null)
            {
                scanData.AggregatedEcIo = new CC.EcIo(dataBlock.AggregateCpichEcIo.RealValue, MD.Unit.Decibels);
            }

            if (dataBlock.PeakSschEcIo != null)
            {
                scanData.SschEcIo = new CC.EcIo(dataBlock.PeakSschEcIo.RealValue, MD.Unit.Decibels);
            }

            if (dataBlock.PeakPschEcIo != null)
            {
                scanData.PschEcIo = new CC.EcIo(dataBlock.PeakPschEcIo.RealValue, MD.Unit.Decibels);
            }

            if (dataBlock.CpichDelaySpread != null)
            {
                // The delay spread is cast to short, so any fractional part is dropped.
                scanData.DelaySpread = (short)dataBlock.CpichDelaySpread.RealValue;
            }
        }

        /// <summary>
        /// A field counts as set when it differs from its unset marker: a delay spread of -32768,
        /// zero rake fingers and zero SIR count as unset. The SIR is truncated first, so 0.7
        /// becomes 0 and counts as unset too.
        /// </summary>
        static bool IsAnyScanDataFullValid(WcdmaPilotScanDataItem scanDataItem)
        {
            if (scanDataItem.PeakEcIo.IsValid ||
                scanDataItem.AggregatedEcIo.IsValid ||
                scanDataItem.DelaySpread != -32768 ||
                scanDataItem.PschEcIo.IsValid ||
                scanDataItem.SschEcIo.IsValid ||
                scanDataItem.RakeFingers != 0)
            {
                return true;
            }

            return (int)scanDataItem.Sir != 0;
        }

        /// <summary>
        /// Pilot ids above 511, beyond the WCDMA scrambling code range 0 to 511, are rejected. So
        /// is a positive sum of Io and peak Ec/Io: Io -90 dBm with Ec/Io -5 dB gives -95 and is
        /// kept, while Io 3 with Ec/Io -1 gives 2 and is rejected.
        /// </summary>
        static bool IsValidityOfScanDataOk(WcdmaPilotScanDataItem dataBlock, double pilotId, CC.ReceivedSignalStrength io)
        {
            bool result = true;

            if (pilotId > 511)
            {
                result = false;
            }
            else
            {
                double? IoValue = io.ToDouble(MD.Unit.dBm);
                double? EcIoValue = dataBlock.PeakEcIo.ToDouble(MD.Unit.Decibels);

                // If either value cannot be converted, this check is skipped and the item passes.
                if (EcIoValue != null && IoValue != null && ((IoValue + EcIoValue) > 0))
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null for a configuration id never seen in a measurement message, and the caller
        /// checks for it.
        /// </summary>
        IEnumerable<CC.Uarfcn> GetUarfcnsFromConfiguraitonId(ushort configuraitonId)
        {
            HashSet<CC.Uarfcn> uarfcns;

            if (configurationIdToUarfcns.TryGetValue(configuraitonId, out uarfcns))
            {
                return uarfcns;
            }

            return null;
        }

        void UpdateConfigurationIdToUarfcnMapping(ushort configuraitonId, CC.Uarfcn uarfcn)
        {
            if (!uarfcn.IsValid)
            {
                return;
            }

            HashSet<CC.Uarfcn> uarfcns;

            if (configurationIdToUarfcns.TryGetValue(configuraitonId, out uarfcns))
            {
                uarfcns.Add(uarfcn);
            }
            else
            {
                uarfcns = new HashSet<CC.Uarfcn>();
                uarfcns.Add(uarfcn);
                configurationIdToUarfcns[configuraitonId] = uarfcns;
            }
        }

        /// <summary>
        /// A known UARFCN returns its slot. A new one takes the current count as its slot, giving
        /// 0, 1, 2 in order. With three slots, a fourth new UARFCN gets null.
        /// </summary>
        int? GetZeroBasedScandIndex(CC.Uarfcn uarfcn)
        {
            int zeroBasedScandIndex;

            if (uarfcnToScanIndex.TryGetValue(uarfcn, out zeroBasedScandIndex))
            {
                return zeroBasedScandIndex;
            }

            if (uarfcnToScanIndex.Count < MaxScannedUarfcns)
            {
                zeroBasedScandIndex = uarfcnToScanIndex.Count;
                uarfcnToScanIndex[uarfcn] = zeroBasedScandIndex;
                return zeroBasedScandIndex;
            }

            return null;
        }
    }
}
