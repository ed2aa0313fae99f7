/*
 * Converts scanner measurement messages into WCDMA pilot scan results along two paths. In the one-
 * and two-carrier path, carrier frequency commands set a UARFCN for slot 0 and slot 1 of scanData.
 * Finger, measured-result and SCH responses then fill per-scrambling-code values into those slots,
 * and every decode ends in UpdateScanDataAndCreateIe. That method builds an item only for codes
 * that have peak RSCP, delay spread, SIR and channel RSCP together, then clears everything except
 * the UARFCNs. In the multi-carrier path, CarrierFrequencyCommandVersion2 stores a frequency list
 * whose positions are the frequency numbers that RendalorLogDataResponse entries are resolved
 * against. Disconnect and measurement end discard both slots and call ClearAllData.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions;
using NORRIRA.Decoder.Messages.Rendalor.Common;
using NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement;
using NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts;
using NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.WcdmaScanning;
using RendalorLogDataResponse = NORRIRA.Decoder.Messages.Rendalor.RendalorLogDataResponse;
using RendalorFingerMeasurementData = NORRIRA.Decoder.Messages.Rendalor.FingerMeasurementData;
using RendalorFingerMeasurementData2 = NORRIRA.Decoder.Messages.Rendalor.FingerMeasurementData2;
using RendalorFingerData = NORRIRA.Decoder.Messages.Rendalor.FingerData;
using RendalorMeasuredChannel = NORRIRA.Decoder.Messages.Rendalor.MeasuredChannel;
using RendalorMeasuredChannel2 = NORRIRA.Decoder.Messages.Rendalor.MeasuredChannel2;
using RendalorSchDataChannelMeasurement = NORRIRA.Decoder.Messages.Rendalor.SchDataChannelMeasurement;
using RendalorSchDataChannelMeasurement2 = NORRIRA.Decoder.Messages.Rendalor.SchDataChannelMeasurement2;
using RendalorCarrierFrequency = NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorCarrierFrequencyCommand;
using RendalorCarrierFrequency2 = NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorCarrierFrequency2Command;

namespace NORRIRA.Refinement.Rendalor
{
    /// <summary>
    /// Every message identity declared as a dependency here has a matching receiver in OnActivate,
    /// so adding a message type means adding both the attribute and the receiver.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RendalorA2A2000WcdmaScannerId)]
    [ComposerProducerIdentity(ProducerIdentity.RendalorA2A2000WcdmaMulticarrierScannerId)]
    [ComposerDependency(MessageIdentity.RendalorUDataRequestFingerResponse)]
    [ComposerDependency(MessageIdentity.RendalorSSchDataRequestResponse)]
    [ComposerDependency(MessageIdentity.RendalorSDataRequestFingerResponse)]
    [ComposerDependency(MessageIdentity.RendalorLogDataResponse)]
    [ComposerDependency(MessageIdentity.RendalorUMeasuredResultRequest2Response)]
    [ComposerDependency(MessageIdentity.RendalorSDataRequestFinger2Response)]
    [ComposerDependency(MessageIdentity.RendalorSSchDataRequest2Response)]
    [ComposerDependency(MessageIdentity.RendalorUSchDataRequest2Response)]
    [ComposerDependency(MessageIdentity.RendalorSMeasuredResultRequestResponse)]
    [ComposerDependency(MessageIdentity.RendalorCarrierFrequencyCommand)]
    [ComposerDependency(MessageIdentity.RendalorCarrierFrequency2Command)]
    [ComposerDependency(MessageIdentity.RendalorSMeasuredResultRequest2Response)]
    [ComposerDependency(MessageIdentity.RendalorUDataRequestFinger2Response)]
    [ComposerDependency(MessageIdentity.RendalorUMeasuredResultRequestResponse)]
    [ComposerDependency(MessageIdentity.RendalorUSchDataRequestResponse)]
    [ComposerDependency(MessageIdentity.RendalorMeasurementEndCommand)]
    [ComposerDependency(MessageIdentity.RendalorCarrierFrequencyCommandVersion2)]
    public class WcdmaPilotScanComposer : NORRIRA.Refinement.Shared.WcdmaPilotScanComposer
    {
        // Frequencies from the last decoded CarrierFrequencyCommandVersion2, holding at most
        // eight. The list index is the frequency number that log data entries carry, so the order
        // of entries must match the command.
        readonly List<Frequency> frequencyNumberToFrequency;

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaPilotScanComposer"/> class.
        /// </summary>
        public WcdmaPilotScanComposer()
        {
            // The sentinel tells UpdateScanDataAndCreateIe to capture the first time offset it
            // sees. ResetAllData does not touch this field, so the value is captured once for the
            // life of the instance.
            timeOffsetStart = Int32.MinValue;
            frequencyNumberToFrequency = new List<Frequency>();
            // Creates slots 0 and 1 before any message arrives, because every handler indexes them
            // directly.
            ResetAllData();
        }

        // Combines the base task with one receiver per message identity, and each receiver hands
        // messages of its identity to the matching handler below. The single-carrier and
        // two-carrier variants of each response share nothing except the decode helpers they call.
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "We can't reduce the cyclomatic complexity for this one...")]
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<RendalorLogDataResponse>(msg => msg.IsMessage(MessageIdentity.RendalorLogDataResponse), OnRendalorLogDataResponse),
                ComposerTaskBuilder.Receive<RendalorCarrierFrequencyCommandVersion2>(msg => msg.IsMessage(MessageIdentity.RendalorCarrierFrequencyCommandVersion2), OnRendalorCarrierFrequencyCommandVersion2),
                ComposerTaskBuilder.Receive<RendalorCarrierFrequency>(msg => msg.IsMessage(MessageIdentity.RendalorCarrierFrequencyCommand), OnRendalorCarrierFrequencyCommandMessage),
                ComposerTaskBuilder.Receive<RendalorCarrierFrequency2>(msg => msg.IsMessage(MessageIdentity.RendalorCarrierFrequency2Command), OnRendalorCarrierFrequency2CommandMessage),
                ComposerTaskBuilder.Receive<RendalorSDataRequestFingerResponse>(msg => msg.IsMessage(MessageIdentity.RendalorSDataRequestFingerResponse), OnRendalorSDataRequestFingerResponseMessage),
                ComposerTaskBuilder.Receive<RendalorSDataRequestFinger2Response>(msg => msg.IsMessage(MessageIdentity.RendalorSDataRequestFinger2Response), OnRendalorSDataRequestFinger2ResponseMessage),
                ComposerTaskBuilder.Receive<RendalorSMeasuredResultRequestResponse>(msg => msg.IsMessage(MessageIdentity.RendalorSMeasuredResultRequestResponse), OnRendalorSMeasuredResultRequestResponseMessage),
                ComposerTaskBuilder.Receive<RendalorSMeasuredResultRequest2Response>(msg => msg.IsMessage(MessageIdentity.RendalorSMeasuredResultRequest2Response), OnRendalorSMeasuredResultRequest2ResponseMessage),
                ComposerTaskBuilder.Receive<RendalorSSchDataRequestResponse>(msg => msg.IsMessage(MessageIdentity.RendalorSSchDataRequestResponse), OnRendalorSSchDataRequestResponseMessage),
                ComposerTaskBuilder.Receive<RendalorSSchDataRequest2Response>(msg => msg.IsMessage(MessageIdentity.RendalorSSchDataRequest2Response), OnRendalorSSchDataRequest2ResponseMessage),
                ComposerTaskBuilder.Receive<RendalorUDataRequestFingerResponse>(msg => msg.IsMessage(MessageIdentity.RendalorUDataRequestFingerResponse), OnRendalorUDataRequestFingerResponseMessage),
                ComposerTaskBuilder.Receive<RendalorUDataRequestFinger2Response>(msg => msg.IsMessage(MessageIdentity.RendalorUDataRequestFinger2Response), OnRendalorUDataRequestFinger2ResponseMessage),
                ComposerTaskBuilder.Receive<RendalorUMeasuredResultRequestResponse>(msg => msg.IsMessage(MessageIdentity.RendalorUMeasuredResultRequestResponse), OnRendalorUMeasuredResultRequestResponseMessage),
                ComposerTaskBuilder.Receive<RendalorUMeasuredResultRequest2Response>(msg => msg.IsMessage(MessageIdentity.RendalorUMeasuredResultRequest2Response), OnRendalorUMeasuredResultRequest2ResponseMessage),
                ComposerTaskBuilder.Receive<RendalorUSchDataRequestResponse>(msg => msg.IsMessage(MessageIdentity.RendalorUSchDataRequestResponse), OnRendalorUSchDataRequestResponseMessage),
                ComposerTaskBuilder.Receive<RendalorUSchDataRequest2Response>(msg => msg.IsMessage(MessageIdentity.RendalorUSchDataRequest2Response), OnRendalorUSchDataRequest2ResponseMessage),
                ComposerTaskBuilder.Receive<RendalorMeasurementEndCommand>(msg => msg.IsMessage(MessageIdentity.RendalorMeasurementEndCommand), OnRendalorMeasurementEndCommand));
        }

        /// <summary>
        /// Invoked when an equipment is disconnected.
        /// </summary>
        /// <param name="ie">Information about the disconnection.</param>
        protected override void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The base handling runs first, and only then are both scan slots replaced and the
            // accumulated data cleared.
            base.OnEquipmentDisconnect(ie);

            // Replacing the dictionary also drops the UARFCNs, so the single-carrier path produces
            // nothing until a new carrier frequency command arrives.
            ResetAllData();

            ClearAllData();
        }

        /// <summary>
        /// When overridden in derived class creates an IComposer.Default instance.
        /// </summary>
        /// <returns>An IComposer.Default instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance built by the constructor, starting with empty slots, no
            // stored frequencies and the time offset sentinel.
            return new WcdmaPilotScanComposer();
        }

        #region Private Data

        // Returns the first entry whose scanned UARFCN equals the given one, or null if none
        // matches. When two stored frequencies map to the same UARFCN, all channel data for it
        // lands in the first entry.
        static WcdmaPilotScanData GetPilotScanData(IEnumerable<WcdmaPilotScanData> pilotScanDataList, Uarfcn uarfcn)
        {
            return pilotScanDataList.FirstOrDefault(t => t.ScannedUarfcn == uarfcn);
        }

        // Always holds keys 0 and 1, one per measured carrier. Handlers that use a message's
        // FrequencyNumber as the key need that value to be 0 or 1, because the dictionary indexer
        // throws KeyNotFoundException for any other key.
        Dictionary<short, RendalorScanData> scanData;
        int timeOffsetStart;
        // Counts consecutive RendalorLogDataResponse messages that carry no measurement data. It
        // goes back to zero on a non-empty response or on a new CarrierFrequencyCommandVersion2.
        int numberOfEmptyRendalorLogDataResponse;

        void OnRendalorCarrierFrequencyCommandMessage(RendalorCarrierFrequency msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Resetting before assigning means data gathered under the previous carrier cannot
                // be combined with the new one. Slot 1 is left as a fresh RendalorScanData.
                ResetAllData();
                // The frequency is always interpreted in Band I, whatever band the scanner is
                // actually tuned to.
                scanData[0].ScannedUarfcn = Wcdma.GetDownlinkUarfcnFromFrequency(msg.Frequency, Wcdma.BandI);
            }
        }

        void OnRendalorCarrierFrequency2CommandMessage(RendalorCarrierFrequency2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                ResetAllData();
                // Frequency1 goes to slot 0 and Frequency2 to slot 1, which is the same mapping
                // the two-carrier decoders assume for FrequencyNumber 0 and 1.
                scanData[0].ScannedUarfcn = Wcdma.GetDownlinkUarfcnFromFrequency(msg.Frequency1, Wcdma.BandI);
                scanData[1].ScannedUarfcn = Wcdma.GetDownlinkUarfcnFromFrequency(msg.Frequency2, Wcdma.BandI);
            }
        }

        void OnRendalorSDataRequestFingerResponseMessage(RendalorSDataRequestFingerResponse msg)
        {
            // Responses that fail to decode or list no channels leave the slots untouched and
            // produce no output.
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
            {
                // Time of day in milliseconds, so 12:00:01.500 becomes 43201500. A value past
                // midnight starts again from 0.
                scanData[0].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                // The carrier RSSI must be stored before decoding, because the decode step ends in
                // UpdateScanDataAndCreateIe, which subtracts this value from every RSCP.
                scanData[0].RssiCarrier = msg.No;
                // The rake finger count comes straight from the message, whereas the log data path
                // counts only valid fingers.
                scanData[0].RakeFingers = msg.NumberOfMeasuredFingers;
                DecodeFingerData(msg.UtcTime, msg.MeasuredChannelList);
            }
        }

        void OnRendalorSDataRequestFinger2ResponseMessage(RendalorSDataRequestFinger2Response msg)
        {
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
            {
                // Both carriers of a two-carrier response share one timestamp and one finger count
                // but have separate noise values.
                scanData[0].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[1].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[0].RssiCarrier = msg.NoFrequency1;
                scanData[1].RssiCarrier = msg.NoFrequency2;
                scanData[0].RakeFingers = msg.NumberOfMeasuredFingers;
                scanData[1].RakeFingers = msg.NumberOfMeasuredFingers;
                // Finger entries are routed to slot 0 or slot 1 by their own FrequencyNumber
                // rather than by their position in the list.
                DecodeFingerData2(msg.UtcTime, msg.MeasuredChannelList);
            }
        }

        void OnRendalorSMeasuredResultRequestResponseMessage(RendalorSMeasuredResultRequestResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
            {
                scanData[0].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                // Only antenna 1 feeds the single-carrier slot. Measured results carry no finger
                // count, so RakeFingers keeps its earlier value.
                scanData[0].RssiCarrier = msg.NoAntenna1;
                DecodeMeasuredData(msg.UtcTime, msg.MeasuredChannelList);
            }
        }

        void OnRendalorSMeasuredResultRequest2ResponseMessage(RendalorSMeasuredResultRequest2Response msg)
        {
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
            {
                // In the two-carrier variant, NoAntenna1 and NoAntenna2 become the carrier RSSI of
                // slot 0 and slot 1.
                scanData[0].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[1].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[0].RssiCarrier = msg.NoAntenna1;
                scanData[1].RssiCarrier = msg.NoAntenna2;
                DecodeMeasuredData2(msg.UtcTime, msg.MeasuredChannelList);
            }
        }

        void OnRendalorSSchDataRequestResponseMessage(RendalorSSchDataRequestResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
            {
                // SCH responses supply only the optional PSCH and SSCH Ec/No values, so on their
                // own they never complete an item.
                scanData[0].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[0].RssiCarrier = msg.No;
                DecodeSchData(msg.UtcTime, msg.ChannelMeasurementList);
            }
        }

        void OnRendalorSSchDataRequest2ResponseMessage(RendalorSSchDataRequest2Response msg)
        {
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
            {
                scanData[0].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[1].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[0].RssiCarrier = msg.NoFrequency1;
                scanData[1].RssiCarrier = msg.NoFrequency2;
                DecodeSchData2(msg.UtcTime, msg.ChannelMeasurementList);
            }
        }

        void OnRendalorUDataRequestFingerResponseMessage(RendalorUDataRequestFingerResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
            {
                // The U-prefixed responses are handled exactly like their S-prefixed counterparts
                // and write into the same slots, so both kinds of message contribute to the same
                // items.
                scanData[0].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[0].RssiCarrier = msg.No;
                scanData[0].RakeFingers = msg.NumberOfMeasuredFingers;
                DecodeFingerData(msg.UtcTime, msg.MeasuredChannelList);
            }
        }

        void OnRendalorUDataRequestFinger2ResponseMessage(RendalorUDataRequestFinger2Response msg)
        {
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
            {
                // Same handling as the S-prefixed two-carrier finger response.
                scanData[0].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[1].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[0].RssiCarrier = msg.NoFrequency1;
                scanData[1].RssiCarrier = msg.NoFrequency2;
                scanData[0].RakeFingers = msg.NumberOfMeasuredFingers;
                scanData[1].RakeFingers = msg.NumberOfMeasuredFingers;
                DecodeFingerData2(msg.UtcTime, msg.MeasuredChannelList);
            }
        }

        void OnRendalorUMeasuredResultRequestResponseMessage(RendalorUMeasuredResultRequestResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
            {
                // Same handling as the S-prefixed measured-result response.
                scanData[0].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[0].RssiCarrier = msg.NoAntenna1;
                DecodeMeasuredData(msg.UtcTime, msg.MeasuredChannelList);
            }
        }

        void OnRendalorUMeasuredResultRequest2ResponseMessage(RendalorUMeasuredResultRequest2Response msg)
        {
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
            {
                // Same handling as the S-prefixed two-carrier measured-result response.
                scanData[0].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[1].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[0].RssiCarrier = msg.NoAntenna1;
                scanData[1].RssiCarrier = msg.NoAntenna2;
                DecodeMeasuredData2(msg.UtcTime, msg.MeasuredChannelList);
            }
        }

        void OnRendalorUSchDataRequestResponseMessage(RendalorUSchDataRequestResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
            {
                // Same handling as the S-prefixed SCH response.
                scanData[0].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[0].RssiCarrier = msg.No;
                DecodeSchData(msg.UtcTime, msg.ChannelMeasurementList);
            }
        }

        void OnRendalorUSchDataRequest2ResponseMessage(RendalorUSchDataRequest2Response msg)
        {
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
            {
                // Same handling as the S-prefixed two-carrier SCH response.
                scanData[0].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[1].TimeOffset = (int)msg.Time.Time.TimeOfDay.TotalMilliseconds;
                scanData[0].RssiCarrier = msg.NoFrequency1;
                scanData[1].RssiCarrier = msg.NoFrequency2;
                DecodeSchData2(msg.UtcTime, msg.ChannelMeasurementList);
            }
        }



        /// <summary>
        /// Update scandata.
        /// </summary>
        void UpdateScanDataAndCreateIe(UtcTime time)
        {
            // Set to true when at least one item is accepted for either slot, and it decides
            // whether output is created and the slots are cleared.
            var createIe = false;
            // Captured only on the first call. Later calls leave it alone, even after data has
            // been reset.
            if (timeOffsetStart == Int32.MinValue)
            {
                timeOffsetStart = scanData[0].TimeOffset;
            }

            // Visits slot 0 and then slot 1. A slot with an invalid UARFCN is skipped, which is
            // how single-carrier operation ignores slot 1.
            for (short i = 0; i <= 1; i++)
            {
                if (scanData[i].ScannedUarfcn.IsValid)
                {
                    // Each slot gets its own result container for its UARFCN, rebuilt on every
                    // call from whatever values have accumulated so far.
                    var pilotScanDataList = new WcdmaPilotScanData(scanData[i].ScannedUarfcn);
                    var carrierRssi = scanData[i].RssiCarrier;

                    // Channel RSCP from measured results drives the loop, so a code seen only in
                    // finger or SCH data is not reported.
                    foreach (var item in scanData[i].ChannelRscpMax.Keys)
                    {
                        // Peak RSCP, delay spread and SIR must all be present for the code. With
                        // finger data from one response and measured data from another, an item
                        // appears only once both kinds have arrived for it.
                        if (scanData[i].PeakRscp.TryGetValue(item, out var peakRscp) &&
                            scanData[i].DelaySpread.TryGetValue(item, out var delaySpread) &&
                            scanData[i].Sir.TryGetValue(item, out var sir))
                        {
                            // Ec/Io is formed as RSCP minus carrier RSSI. For example, a peak
                            // finger RSCP of -85 with an RSSI of -70 gives -15.
                            var aggregatedEcIo = new EcIo(peakRscp - carrierRssi);
                            short sttdIndicator = 0;
                            // PSCH and SSCH values are optional and stay invalid when no SCH
                            // response has reported them for this code.
                            var pschEcIo = EcIo.InvalidValue;
                            if (scanData[i].PschEcNo.TryGetValue(item, out var ecno))
                            {
                                pschEcIo = new EcIo(ecno);
                            }
                            var sschEcIo = EcIo.InvalidValue;
                            if (scanData[i].SschEcNo.TryGetValue(item, out var sschEcno))
                            {
                                sschEcIo = new EcIo(sschEcno);
                            }
                            var wcdmaScanCellType = WcdmaScanCellType.Pilot;
                            // Peak Ec/Io uses the channel RSCP maximum from the measured results,
                            // whereas aggregated Ec/Io uses the peak finger RSCP.
                            var peakEcIo = new EcIo(scanData[i].ChannelRscpMax[item] - carrierRssi);
                            var io = new ReceivedSignalStrength(carrierRssi);

                            var wcdmaPilotScanDataItem = new WcdmaPilotScanDataItem(
                                new ScramblingCode(item),
                                delaySpread,
                                aggregatedEcIo,
                                sttdIndicator,
                                pschEcIo,
                                sschEcIo,
                                wcdmaScanCellType,
                                peakEcIo,
                                io,
                                sir,
                                scanData[i].RakeFingers);

                            // The container is registered each time it accepts an item, always
                            // with scan id 0 for both slots.
                            if (pilotScanDataList.AddItem(wcdmaPilotScanDataItem))
                            {
                                AddPilotScanWithZeroBasedScanId(0, pilotScanDataList);
                                createIe = true;
                            }
                        }
                    }
                }
            }

            if (createIe)
            {
                // Output is created only when something was accepted. After that, all measurements
                // except the UARFCNs are dropped, so the next result needs fresh finger and
                // measured data.
                base.Create(time);
                ResetAllDataButUarfcn();
            }
        }

        void DecodeFingerData2(UtcTime time, IEnumerable<RendalorFingerMeasurementData2> fingerData)
        {
            // Finger data from the previous response is cleared first, so each finger response
            // replaces the delay spreads and peak RSCPs instead of mixing with older ones.
            scanData[0].ClearFingerData();
            scanData[1].ClearFingerData();

            foreach (var item in fingerData)
            {
                // A channel is used only if its first finger has an RSCP above -999. Later fingers
                // are checked individually below.
                if (item.Fingers.Count > 0 && item.Fingers[0].FingerRscp > -999)
                {
                    // The start value is the largest short (32767), so the first accepted delay
                    // always becomes the minimum.
                    short delaySpreadStart = 0x07fff;
                    short delaySpreadEnd = 0;
                    var scramblingCode = item.ScramblingCode;
                    var peakRscp = double.MinValue;

                    foreach (RendalorFingerData finger in item.Fingers)
                    {
                        // Only fingers with a delay above -999 affect both the delay range and the
                        // peak RSCP. For example, delays of 10, 14 and 12 give a spread of 14 - 10
                        // = 4.
                        if (finger.FingerDelayQuantity > -999)
                        {
                            delaySpreadStart = Math.Min(delaySpreadStart, finger.FingerDelayQuantity);
                            delaySpreadEnd = Math.Max(delaySpreadEnd, finger.FingerDelayQuantity);
                            peakRscp = Math.Max(peakRscp, finger.FingerRscp);
                        }
                    }

                    // When no finger passes the delay check, the spread is computed as 0 - 32767
                    // and the peak RSCP stays at double.MinValue.
                    scanData[item.FrequencyNumber].AddDelaySpread(scramblingCode, (short)(delaySpreadEnd - delaySpreadStart));
                    scanData[item.FrequencyNumber].AddPeakRscp(scramblingCode, peakRscp);
                }
            }

            UpdateScanDataAndCreateIe(time);
        }

        void DecodeFingerData(UtcTime time, IEnumerable<RendalorFingerMeasurementData> fingerData)
        {
            // Single-carrier variant: only slot 0 is cleared and filled, whatever the message says
            // about carriers.
            scanData[0].ClearFingerData();

            foreach (var item in fingerData)
            {
                if (item.Fingers.Count > 0 && item.Fingers[0].FingerRscp > -999)
                {
                    var scramblingCode = item.ScramblingCode;
                    short delaySpreadStart = 0x07fff;
                    short delaySpreadEnd = 0;
                    var peakRscp = double.MinValue;

                    foreach (RendalorFingerData finger in item.Fingers)
                    {
                        if (finger.FingerDelayQuantity > -999)
                        {
                            delaySpreadStart = Math.Min(delaySpreadStart, finger.FingerDelayQuantity);
                            delaySpreadEnd = Math.Max(delaySpreadEnd, finger.FingerDelayQuantity);
                            peakRscp = Math.Max(peakRscp, finger.FingerRscp);
                        }
                    }

                    scanData[0].AddDelaySpread(scramblingCode, (short)(delaySpreadEnd - delaySpreadStart));
                    scanData[0].AddPeakRscp(scramblingCode, peakRscp);
                }
            }

            UpdateScanDataAndCreateIe(time);
        }

        void DecodeMeasuredData(UtcTime time, List<RendalorMeasuredChannel> channel)
        {
            // Measured data is not cleared first. Entries build up across responses until an item
            // is created and ResetAllDataButUarfcn runs.
            for (short i = 0; i < channel.Count; i++)
            {
                var scramblingCode = channel[i].ScramblingCode;
                // Both RSCP and SIR must be above -999. Otherwise the code gets neither value and
                // cannot produce an item.
                if (channel[i].RscpMaximum > -999 && channel[i].SirMaximum > -999)
                {
                    scanData[0].AddChannelRscp(scramblingCode, channel[i].RscpMaximum);
                    scanData[0].AddSir(scramblingCode, channel[i].SirMaximum);
                }
            }

            UpdateScanDataAndCreateIe(time);
        }

        void DecodeMeasuredData2(UtcTime time, List<RendalorMeasuredChannel2> channel)
        {
            for (short i = 0; i < channel.Count; i++)
            {
                var scramblingCode = channel[i].ScramblingCode;
                if (channel[i].RscpMaximum > -999 && channel[i].SirMaximum > -999)
                {
                    // The channel's FrequencyNumber selects the slot, and SIR is stored alongside
                    // channel RSCP under the same scrambling code.
                    scanData[channel[i].FrequencyNumber].AddChannelRscp(scramblingCode, channel[i].RscpMaximum);
                    scanData[channel[i].FrequencyNumber].AddSir(scramblingCode, channel[i].SirMaximum);
                }
            }

            UpdateScanDataAndCreateIe(time);
        }

        void DecodeSchData(UtcTime time, List<RendalorSchDataChannelMeasurement> schData)
        {
            for (short i = 0; i < schData.Count; i++)
            {
                var scramblingCode = schData[i].ScramblingCode;
                // Both PSCH and SSCH Ec/No must be above -999. Otherwise neither is stored and the
                // item is built with invalid values for both.
                if (schData[i].PschEcNo > -999 && schData[i].SSchEcNo > -999)
                {
                    scanData[0].AddPschEcNo(scramblingCode, schData[i].PschEcNo);
                    scanData[0].AddSschEcNo(scramblingCode, schData[i].SSchEcNo);
                }
            }

            UpdateScanDataAndCreateIe(time);
        }

        void DecodeSchData2(UtcTime time, List<RendalorSchDataChannelMeasurement2> schData)
        {
            for (short i = 0; i < schData.Count; i++)
            {
                var scramblingCode = schData[i].ScramblingCode;
                if (schData[i].PschEcNo > -999 && schData[i].SSchEcNo > -999)
                {
                    // The FrequencyNumber must be 0 or 1, the only keys scanData holds.
                    scanData[schData[i].FrequencyNumber].AddPschEcNo(scramblingCode, schData[i].PschEcNo);
                    scanData[schData[i].FrequencyNumber].AddSschEcNo(scramblingCode, schData[i].SSchEcNo);
                }
            }

            UpdateScanDataAndCreateIe(time);
        }

        void ResetAllData()
        {
            // Replaces the dictionary instead of clearing the existing entries, so UARFCNs, time
            // offsets and measurements are all discarded.
            scanData = new Dictionary<short, RendalorScanData>();
            var scanData0 = new RendalorScanData();
            var scanData1 = new RendalorScanData();

            scanData.Add(0, scanData0);
            scanData.Add(1, scanData1);
        }

        void ResetAllDataButUarfcn()
        {
            // Keeps each slot's UARFCN so scanning can continue on the same carriers after an item
            // has been created.
            scanData[0].ClearNotUarfcn();
            scanData[1].ClearNotUarfcn();
        }

        void OnRendalorMeasurementEndCommand(RendalorMeasurementEndCommand msg)
        {
            // Discards both slots, clears the accumulated data and then creates output at the
            // message time, so the end of a measurement produces a result built from cleared data.
            ResetAllData();
            ClearAllData();
            Create(msg.UtcTime);
        }

        void OnRendalorCarrierFrequencyCommandVersion2(RendalorCarrierFrequencyCommandVersion2 msg)
        {
            // A frame that fails to decode leaves the previous frequency list and empty-response
            // count in place.
            if (msg.TryDecodeMessage())
            {
                numberOfEmptyRendalorLogDataResponse = 0;
                frequencyNumberToFrequency.Clear();
                // Only frequencies that also have a measured channel number are considered, and
                // only the first eight are kept. For example, 10 frequencies with 9 channel
                // numbers store 9 - 1 = 8 entries.
                var numberOfFrequencies = Math.Min(msg.Frequencies.Count, msg.MeasuredChannelNumbers.Count);
                for (var i = 0; i < numberOfFrequencies; i++)
                {
                    if (i < 8)
                    {
                        frequencyNumberToFrequency.Add(msg.Frequencies[i].Clone());
                    }
                }
            }
        }



        List<WcdmaPilotScanData> CreateMultiCarrierPilotScanDataList()
        {
            // Builds one container per stored frequency, in list order. Frequencies whose UARFCN
            // is null or invalid are skipped, so list positions here can differ from frequency
            // numbers.
            var tmp = new List<WcdmaPilotScanData>();
            if (frequencyNumberToFrequency.Count == 0)
            {
                return tmp;
            }

            foreach (var frequency in frequencyNumberToFrequency)
            {
                var uarfcn = NORRIRA.Decoder.Messages.Rendalor.Utility.UarfcnFromDownlinkFrequency.GetUarfcn8780(frequency);
                if (uarfcn != null
                    && uarfcn.IsValid)
                {
                    tmp.Add(new WcdmaPilotScanData(uarfcn));
                }
            }

            return tmp;
        }

        void OnRendalorLogDataResponse(RendalorLogDataResponse msg)
        {
            // Log data is ignored until a CarrierFrequencyCommandVersion2 has supplied
            // frequencies, because frequency numbers cannot be resolved without them.
            if (frequencyNumberToFrequency.Count == 0)
            {
                return;
            }

            if (msg.TryDecodeMessage())
            {
                if (msg.MeasurementData.Count <= 0)
                {
                    // Only the fourth and each later consecutive empty response clear the data and
                    // create output. The first three are counted but otherwise ignored.
                    numberOfEmptyRendalorLogDataResponse++;
                    if (numberOfEmptyRendalorLogDataResponse > 3)
                    {
                        ClearAllData();
                        Create(msg.UtcTime);
                    }
                }
                else
                {
                    numberOfEmptyRendalorLogDataResponse = 0;
                    var pilotScanDataList = CreateMultiCarrierPilotScanDataList();
                    // Only the last measurement block in the response is used, and any earlier
                    // blocks in the same message are dropped.
                    var latestMeasurementData = msg.MeasurementData[msg.MeasurementData.Count - 1];
                    foreach (var item in latestMeasurementData.ChannelData)
                    {
                        ExtractPilotScanData(latestMeasurementData, item, pilotScanDataList);
                    }

                    // A new list holding the same containers is handed over, and containers that
                    // received no items are still included.
                    CreateWcdmaPilotScan(msg.UtcTime, new List<WcdmaPilotScanData>(pilotScanDataList));
                }
            }
        }

        /// <summary>
        /// Extracts pilot scan data.
        /// </summary>
        /// <param name="measurementData">Measurement data part of the message.</param>
        /// <param name="dataPerChannel">Data per channel.</param>
        void ExtractPilotScanData(LogDataResponseMeasurementData measurementData, LogDataResponseDataPerChannel dataPerChannel, IEnumerable<WcdmaPilotScanData> pilotScanDataList)
        {
            // Each guard that fails drops the channel without adding anything. The frequency
            // number must resolve to a valid UARFCN that has a container, a primary scrambling
            // code must be present, and at least one finger must be reported.
            if (dataPerChannel.FrequencyNumber != null)
            {
                var uarfcn = GetUarfcn(dataPerChannel.FrequencyNumber);
                WcdmaPilotScanData wcdmaPilotScanData = null;
                if (uarfcn.IsValid)
                {
                    wcdmaPilotScanData = GetPilotScanData(pilotScanDataList, uarfcn);
                    if (wcdmaPilotScanData != null)
                    {
                        if (dataPerChannel.PrimaryScramblingCode != null)
                        {
                            if (dataPerChannel.FingerData.Count > 0)
                            {
                                var wcdmaPilotScanDataItem = new WcdmaPilotScanDataItem();
                                EcIo pschEcIo;
                                // The CPICH Ec/No maximum sets both peak and aggregated Ec/Io.
                                // When it is invalid, both keep their values from the
                                // parameterless item constructor.
                                if (dataPerChannel.CpichEcNoMaximum.IsValid)
                                {
                                    var cpichEcNoMax = dataPerChannel.CpichEcNoMaximum.ToDouble();
                                    if (cpichEcNoMax != null)
                                    {
                                        pschEcIo = new EcIo(cpichEcNoMax.Value);
                                        wcdmaPilotScanDataItem.PeakEcIo = pschEcIo;
                                        wcdmaPilotScanDataItem.AggregatedEcIo = pschEcIo;
                                    }
                                }

                                // The RSSI is looked up by the same frequency number that selected
                                // the UARFCN, so the measurement block must carry an RSSI for that
                                // number.
                                var rssi = measurementData.Rssi[dataPerChannel.FrequencyNumber.Value];
                                if (rssi.IsValid)
                                {
                                    wcdmaPilotScanDataItem.Io = rssi;
                                }

                                EcIo sschEcIo;
                                // The pschEcIo variable is reused here for the PSCH average, which
                                // overwrites the local value but not the peak and aggregated
                                // values already set on the item.
                                if (dataPerChannel.PschEcNoAverage.IsValid)
                                {
                                    var pschEcNoAvg = dataPerChannel.PschEcNoAverage.ToDouble();
                                    if (pschEcNoAvg != null)
                                    {
                                        pschEcIo = new EcIo(pschEcNoAvg.Value);
                                        wcdmaPilotScanDataItem.PschEcIo = pschEcIo;
                                    }
                                }

                                if (dataPerChannel.SschEcNoAverage.IsValid)
                                {
                                    var sschEcNoAvg = dataPerChannel.SschEcNoAverage.ToDouble();
                                    if (sschEcNoAvg != null)
                                    {
                                        sschEcIo = new EcIo(sschEcNoAvg.Value);
                                        wcdmaPilotScanDataItem.SschEcIo = sschEcIo;
                                    }
                                }

                                if (dataPerChannel.CpichSirAverage != null)
                                {
                                    wcdmaPilotScanDataItem.Sir = dataPerChannel.CpichSirAverage.Value;
                                }

                                if (dataPerChannel.UlData != null)
                                {
                                    // The uplink value is cast to short without a range check.
                                    wcdmaPilotScanDataItem.UplinkInterference = (short) dataPerChannel.UlData.Value;
                                }

                                if (dataPerChannel.FingerData.Count > 0)
                                {
                                    short delaySpreadStart = 0x07fff;
                                    short delaySpreadEnd = 0;
                                    var rakeFingers = 0;

                                    foreach (LogDataResponseDataPerFinger finger in dataPerChannel.FingerData)
                                    {
                                        // Unlike the single-carrier path, rake fingers are counted
                                        // here, and a finger counts only when its RSCP is valid
                                        // and its delay is above -999. For example, delays of 5
                                        // and 9 plus one finger with an invalid RSCP give 2
                                        // fingers and a spread of 4.
                                        if (finger.RscpInTheSpecifiedFingerLocation.IsValid && finger.DelayQuantity > -999)
                                        {
                                            delaySpreadStart = Math.Min(delaySpreadStart, finger.DelayQuantity);
                                            delaySpreadEnd = Math.Max(delaySpreadEnd, finger.DelayQuantity);
                                            rakeFingers++;
                                        }
                                    }

                                    wcdmaPilotScanDataItem.RakeFingers = (short)rakeFingers;
                                    // With no qualifying finger, the spread becomes 0 - 32767 and
                                    // the finger count is 0.
                                    wcdmaPilotScanDataItem.DelaySpread = (short)(delaySpreadEnd - delaySpreadStart);
                                }

                                // The scrambling code is cast from the message value to short.
                                wcdmaPilotScanDataItem.ScramblingCode = new ScramblingCode((short) dataPerChannel.PrimaryScramblingCode.Value);
                                wcdmaPilotScanData.AddItem(wcdmaPilotScanDataItem);
                            }
                        }
                    }
                }
            }
        }

        // Because of the Conditional attributes, calls to this method are kept only in builds that
        // define DEBUG or CREATE_DEBUG_IE. Even then, it creates output only when the
        // WcdmaConfiguration debug key is enabled.
        [Conditional("DEBUG")]
        [Conditional("CREATE_DEBUG_IE")]
        void CreateDebugInformationElement(UtcTime utcTime)
        {
            if (NORRIRA.Refinement.Composer.Composer.IsDebugInformationKeyEnabled(DebugInformationKey.WcdmaConfiguration))
            {
                var debugMessage = "Created WcdmaPilotScan IE at utcTime " + utcTime + " (0)";
                var debugInformation = new NORRIRA.Business.DebugInformation(DebugInformationKey.WcdmaConfiguration, debugMessage);
                NORRIRA.InformationElement.DebugInformation.Create(utcTime, ProviderCompoundIdentity.Empty, debugInformation);
            }
        }

        // Maps a frequency number to a UARFCN through the stored frequency list. A null number or
        // one past the end gives Uarfcn.InvalidValue, so with 3 stored frequencies, number 3 is
        // invalid.
        Uarfcn GetUarfcn(byte? frequencyNumber)
        {
            var value = Uarfcn.InvalidValue;
            if (frequencyNumber != null)
            {
                if (frequencyNumber.Value < frequencyNumberToFrequency.Count)
                {
                    var frequency = frequencyNumberToFrequency[frequencyNumber.Value];
                    // The result can be null, which the caller does not check before reading
                    // IsValid, unlike CreateMultiCarrierPilotScanDataList.
                    value = NORRIRA.Decoder.Messages.Rendalor.Utility.UarfcnFromDownlinkFrequency.GetUarfcn8780(frequency);
                }
            }

            return value;
        }

        #endregion Private Data
    }
}
