/*
 * Turns decoded Rendalor finger measurement messages into WcdmaFinger entries held by the base
 * composer. Carrier frequency commands store up to two downlink channels, each derived from a
 * carrier frequency in Band I. The finger responses that follow stamp those channels onto every
 * finger they produce. Measurement-end and carrier commands empty the finger list, and a finger
 * response that reports at least one measured channel also empties it before rebuilding. The list
 * therefore holds only the most recent response's fingers, and a carrier command must come first
 * or the fingers carry an invalid channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

using NORRIRA.Decoder.Messages.Rendalor;
using NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions;
using NORRIRA.Decoder.Messages.Rendalor.Common;
using NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts;
using NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts;

namespace NORRIRA.Refinement.Rendalor.Internal
{    
    /// <summary>
    /// //특정 Rendalor Message 에서 실제 Finger 정보를 추출
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)65319 /* InternalWcdmaFingerComposer */)]
    [ComposerDependency((MessageIdentity)38421 /* SDataRequestFingerResponse */)]
    [ComposerDependency((MessageIdentity)38406 /* RendalorCarrierFrequency2 */)]
    [ComposerDependency((MessageIdentity)38423 /* SDataRequestFinger2Response */)]
    [ComposerDependency((MessageIdentity)38441 /* UDataRequestFinger2Response */)]
    [ComposerDependency((MessageIdentity)38412 /* MeasurementEndCommand */)]
    [ComposerDependency((MessageIdentity)38439 /* UDataRequestFingerResponse */)]
    [ComposerDependency((MessageIdentity)38407 /* RendalorCarrierFrequencyCommand */)]

    public class InternalWcdmaFingerComposer : Shared.Internal.InternalWcdmaFingerComposer
    {
        /// <summary>
        /// //Carrier Uplink/DownLink Frequency
        /// </summary>    
        /// <value>
        /// 38407,38406 message 에서
        /// WcdmaFinger 생성시에 Carrier Uplink/DownLink Frequency을 사용하기 위한 Channel
        /// </value>
        private readonly Uarfcn[] channels;

        public InternalWcdmaFingerComposer()
        {
            // Both slots start as InvalidValue, so fingers decoded before any carrier command get
            // an explicitly invalid channel. Slot 0 serves single-carrier responses and slot 1
            // only the second carrier of the "2" responses.
            channels = new Uarfcn[] { Uarfcn.InvalidValue, Uarfcn.InvalidValue };
        }

        /// <summary>
        /// Each receiver matches on both the message type and its identity before dispatching to
        /// its handler. BaseComposerTask is offered as a further alternative in the same choice,
        /// next to these seven receivers.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // 38412 MeasurementEndCommand
            // 38407 RendalorCarrierFrequencyCommand
            // 38406 RendalorCarrierFrequency2
            // 38423 SDataRequestFinger2Response
            // 38421 SDataRequestFingerResponse
            // 38441 UDataRequestFinger2Response
            // 38439 UDataRequestFingerResponse
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RendalorMeasurementEndCommand>(msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)38412 /* MeasurementEndCommand */), OnRendalorMeasurementEndCommandMessage),
                ComposerTaskBuilder.Receive<RendalorCarrierFrequencyCommand>(msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)38407 /* RendalorCarrierFrequencyCommand */), OnRendalorCarrierFrequencyCommandMessage),
                ComposerTaskBuilder.Receive<RendalorCarrierFrequency2Command>(msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)38406 /* RendalorCarrierFrequency2 */), OnRendalorCarrierFrequency2CommandMessage),
                ComposerTaskBuilder.Receive<RendalorSDataRequestFinger2Response>(msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)38423 /* SDataRequestFinger2Response */), OnRendalorSDataRequestFinger2ResponseMessage),
                ComposerTaskBuilder.Receive<RendalorSDataRequestFingerResponse>(msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)38421 /* SDataRequestFingerResponse */), OnRendalorSDataRequestFingerResponseMessage),
                ComposerTaskBuilder.Receive<RendalorUDataRequestFinger2Response>(msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)38441 /* UDataRequestFinger2Response */), OnRendalorUDataRequestFinger2ResponseMessage),
                ComposerTaskBuilder.Receive<RendalorUDataRequestFingerResponse>(msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)38439 /* UDataRequestFingerResponse */), OnRendalorUDataRequestFingerResponseMessage),

                BaseComposerTask
            );
        }

        /// <summary>
        /// A fresh instance gets its own channel array, so carrier state is never shared between
        /// composers.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new InternalWcdmaFingerComposer();
        }

        #region Message handling
        /// <summary>
        /// MeasurementEnd 가 왔을때 Finger리스트에 등록된 정보를 모두 초기화한다.         
        /// </summary>
        /// <param name="msg">Rendalor Message - 38412 MeasurementEndCommand</param>
        private void OnRendalorMeasurementEndCommandMessage(RendalorMeasurementEndCommand msg)
        {
            // The list is cleared only when decoding succeeds, so an undecodable end command
            // leaves the current fingers in place.
            if (msg.TryDecodeMessage())
                ClearAllFingers();
        }

        /// <summary>
        /// 38407 메세지가 오면 주파수 채널을 생성하고 Finger리스트에 등록된 정보를 모두 초기화한다.         
        /// </summary>
        /// <param name="msg">Rendalor Message - 38407 RendalorCarrierFrequency</param>
        private void OnRendalorCarrierFrequencyCommandMessage(RendalorCarrierFrequencyCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Clearing before the channels change keeps fingers tagged with the old carrier
                // from mixing with fingers that will use the new one.
                ClearAllFingers();

                channels[0] = Wcdma.GetDownlinkUarfcnFromFrequency(msg.Frequency, Wcdma.BandI);
                // Resetting slot 1 matters for the "2" responses. Without it, a base station
                // reporting frequency number 1 would still get the second carrier from an earlier
                // 38406 command.
                channels[1] = Uarfcn.InvalidValue;
            }
        }

        /// <summary>
        /// 38406 메세지가 오면 주파수 채널을 생성하고 Finger리스트에 등록된 정보를 모두 초기화한다.         
        /// </summary>
        /// <param name="msg">Rendalor Message - 38406 Rendalor RendalorCarrierFrequency2</param>
        private void OnRendalorCarrierFrequency2CommandMessage(RendalorCarrierFrequency2Command msg)
        {
            if (msg.TryDecodeMessage())
            {
                ClearAllFingers();

                // Frequency1 and Frequency2 land in slots 0 and 1, which are the indices
                // DecodeFingerData2 looks up through each base station's FrequencyNumber.
                channels[0] = Wcdma.GetDownlinkUarfcnFromFrequency(msg.Frequency1, Wcdma.BandI);
                channels[1] = Wcdma.GetDownlinkUarfcnFromFrequency(msg.Frequency2, Wcdma.BandI);
            }
        }

        /// <summary>
        /// 38421 메세지가 오면 메세지에 있는 Finger 데이타만큼 넣어준다.
        /// 38421 SDataRequestFingerResponse
        /// </summary>
        /// <param name="msg">Rendalor Message - 38421 SDataRequestFingerResponse</param>
        private void OnRendalorSDataRequestFingerResponseMessage(RendalorSDataRequestFingerResponse msg)
        {
            // A response reporting zero measured channels is ignored entirely. The clear happens
            // inside DecodeFingerData, so in that case the previous fingers survive.
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
                DecodeFingerData(msg.MeasuredChannelList);
        }

        /// <summary>
        /// 38423 메세지가 오면 주파수 번호에 맞는 채널로 메세지에 있는 Finger 데이타만큼 넣어준다. 
        /// </summary>
        /// <param name="msg">Rendalor Message - 38423 SDataRequestFinger2Response</param>
        private void OnRendalorSDataRequestFinger2ResponseMessage(RendalorSDataRequestFinger2Response msg)
        {
            // Same gating as the single-carrier responses, but decoding goes through
            // DecodeFingerData2 so that each base station can pick its own carrier slot.
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
                DecodeFingerData2(msg.MeasuredChannelList);
        }

        /// <summary>
        /// 38441 메세지가 오면 주파수 번호에 맞는 채널로 메세지에 있는 Finger 데이타만큼 넣어준다.
        /// 38441 UDataRequestFinger2Response      
        /// </summary>
        /// <param name="msg">Rendalor Message - 38441 UDataRequestFinger2Response</param>
        private void OnRendalorUDataRequestFinger2ResponseMessage(RendalorUDataRequestFinger2Response msg)
        {
            // Shares DecodeFingerData2 with 38423 because both carry FingerMeasurementData2
            // entries.
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
                DecodeFingerData2(msg.MeasuredChannelList);
        }

        /// <summary>
        /// 38439 메세지가 오면 메세지에 있는 Finger 데이타만큼 넣어준다.
        /// 38439 UDataRequestFingerResponse      
        /// </summary>
        /// <param name="msg">Rendalor Message - 38439 UDataRequestFingerResponse</param>
        private void OnRendalorUDataRequestFingerResponseMessage(RendalorUDataRequestFingerResponse msg)
        {
            // Shares DecodeFingerData with 38421, so every finger from this response is tagged
            // with the first carrier channel.
            if (msg.TryDecodeMessage() && msg.NumberOfMeasuredChannels > 0)
                DecodeFingerData(msg.MeasuredChannelList);
        }

        /// <summary>
        /// Finger Data Decoding
        /// </summary>
        /// <param name="fingerData">Rendalor Finger</param>
        private void DecodeFingerData2(IEnumerable<FingerMeasurementData2> fingerData)
        {
            // Starting from an empty list makes the result reflect only this message, replacing
            // rather than accumulating earlier responses.
            ClearAllFingers();
            foreach (var bts in fingerData)
            {
                // A base station is dropped when it has no fingers or its first finger's RSCP is
                // at or below -999. Only the first finger's RSCP is tested, so later fingers of a
                // kept station are added whatever their RSCP.
                if (bts.Fingers.Count <= 0 || bts.Fingers[0].FingerRscp <= -999)
                    continue;

                // Example: after a 38406 command, FrequencyNumber 1 yields channels[1].
                // FrequencyNumber 2 or higher falls outside the two-slot array and yields
                // InvalidValue instead of throwing.
                var channel = (bts.FrequencyNumber < channels.Length) ? channels[bts.FrequencyNumber] : Uarfcn.InvalidValue;
                // One scrambling code object is built per base station and shared by all of its
                // fingers.
                var scramblingCode = new ScramblingCode(bts.ScramblingCode, false);

                foreach (var finger in bts.Fingers)
                {
                    // Fingers are filtered one by one on delay. A station can therefore contribute
                    // fewer fingers than it reports, or none if every delay is at or below -999.
                    if (finger.FingerDelayQuantity <= -999)
                        continue;

                    // RSSI comes from the station-level instant value, so all fingers of one base
                    // station carry the same RSSI. Each finger keeps its own RSCP, and its delay
                    // quantity becomes the slot position. Every finger is marked Active.
                    var wcdmaFinger = new WcdmaFinger(channel, scramblingCode)
                    {
                        Rscp = new ReceivedSignalCodePower(finger.FingerRscp, Unit.dBm),
                        Rssi = new ReceivedSignalStrength(bts.RssiInstantValue, Unit.dBm),
                        FingerType = WcdmaFingerTypeValue.Active,
                        SlotPosition = finger.FingerDelayQuantity
                    };

                    // AddFinger belongs to the base composer; this class never holds the fingers
                    // itself.
                    AddFinger(wcdmaFinger);
                }
            }
        }

        /// <summary>
        /// Finger Data Decoding
        /// </summary>
        /// <param name="fingerData">Rendalor Finger</param>
        private void DecodeFingerData(IEnumerable<FingerMeasurementData> fingerData)
        {
            // Like DecodeFingerData2, this empties the list first so that the result covers only
            // this response.
            ClearAllFingers();
            foreach (var bts in fingerData)
            {
                // Same station filter as DecodeFingerData2: no fingers, or a first-finger RSCP at
                // or below -999, skips the station.
                if (bts.Fingers.Count <= 0 || bts.Fingers[0].FingerRscp <= -999)
                    continue;

                // Every station here uses slot 0. Even after a two-carrier command, slot 1 is
                // never consulted for these responses.
                var channel = channels[0];
                var scramblingCode = new ScramblingCode(bts.ScramblingCode, false);

                foreach (var finger in bts.Fingers)
                {
                    // Fingers with a delay at or below -999 are skipped without affecting the
                    // station's other fingers.
                    if (finger.FingerDelayQuantity <= -999)
                        continue;

                    // Built exactly as in DecodeFingerData2, so a change to one finger mapping
                    // likely belongs in both methods.
                    var wcdmaFinger = new WcdmaFinger(channel, scramblingCode)
                    {
                        Rscp = new ReceivedSignalCodePower(finger.FingerRscp, Unit.dBm),
                        Rssi = new ReceivedSignalStrength(bts.RssiInstantValue, Unit.dBm),
                        FingerType = WcdmaFingerTypeValue.Active,
                        SlotPosition = finger.FingerDelayQuantity
                    };

                    AddFinger(wcdmaFinger);
                }
            }
        }
        #endregion
    }
}
