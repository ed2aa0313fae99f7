/*
 * Turns Qualcomm WCDMA AGC, PN search and list search log messages into per-antenna
 * serving-carrier signal strength values in decibels, handed to the inherited Create. OnActivate
 * joins the base task with receivers that route each message by identity to a handler. A handler
 * decodes its message and returns early on decode failure, and several also return on any error or
 * warning. Most handlers fill a two-slot list, chain 0 then chain 1, that starts invalid, and emit
 * it only when CheckListForValidValue finds a valid slot. The isPnPacketSupported flag is set by
 * the PN handlers, read by OnAgcContents and cleared on equipment disconnect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    /// <summary>
    /// Each message identity named in these attributes is matched by one of the receive filters
    /// built in OnActivate.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity) NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency((MessageIdentity) QualcommMessageIdentity.QualcommWcdmaAgcOLD)]
    [ComposerDependency((MessageIdentity) QualcommMessageIdentity.QualcommWcdmaAgc)]
    [ComposerDependency((MessageIdentity) QualcommMessageIdentity.QualcommAgcVersion3)]
    [ComposerDependency((MessageIdentity) QualcommMessageIdentity.QualcommWcdmaListSearch)]
    [ComposerDependency((MessageIdentity) QualcommMessageIdentity.QualcommWcdmaAgcEdition2)]
    [ComposerDependency((MessageIdentity) QualcommMessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2)]
    [ComposerDependency((MessageIdentity) QualcommMessageIdentity.QualcommAgcNew)]
    [ComposerDependency((MessageIdentity) QualcommMessageIdentity.QualcommWcdmaListSearchEdition2)]
    [ComposerDependency((MessageIdentity) QualcommMessageIdentity.QualcommPnPacket)]
    [ComposerDependency((MessageIdentity) QualcommMessageIdentity.QualcommWcdmaListSearchVersion5)]
    [ComposerDependency((MessageIdentity) QualcommMessageIdentity.QualcommWcdmaListSearchEdition3)]
    [ComposerDependency((MessageIdentity) QualcommMessageIdentity.QualcommWcdmaListSearchEdition3AdvacedB)]
    public class WcdmaServingCarrierRssiPerAntennaComposer : NORRIRA.Refinement.Shared.WcdmaServingCarrierRssiPerAntennaComposer
    {
        /// <summary>
        /// Set to true by both PN handlers before they try to decode, so even a PN message that
        /// fails to decode sets it. Cleared only on equipment disconnect. OnAgcContents passes it
        /// to GetRxPower, so how AGC samples are read depends on whether a PN source has been seen
        /// since the last disconnect.
        /// </summary>
        private bool isPnPacketSupported;

        public WcdmaServingCarrierRssiPerAntennaComposer()
        {
        }

        /// <summary>
        /// The base composer task and seven receivers are offered as alternatives. Two receivers
        /// take a plain DecodedMessage and accept several identities; their handlers pick the
        /// concrete type from the identity. The other five filter on a single identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
           
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder
              .Choice(this.BaseComposerTask,

                NORRIRA.Refinement.Composer.ComposerTaskBuilder
                .Receive<DecodedMessage>(IsOldAgcMessage, OnAgc),

                NORRIRA.Refinement.Composer.ComposerTaskBuilder
                .Receive<QualcommWcdmaAgcEdition2>(
                msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaAgcEdition2),
                OnQualcommWcdmaAgcEdition2),

                NORRIRA.Refinement.Composer.ComposerTaskBuilder
                .Receive<QualcommAgcNew>(
                msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommAgcNew),
                OnQualcommAgcNew),

                NORRIRA.Refinement.Composer.ComposerTaskBuilder
                .Receive<QualcommPnPacket>(
                msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommPnPacket),
                OnQualcommPnPacket),

                        NORRIRA.Refinement.Composer.ComposerTaskBuilder
                .Receive<DecodedMessage>(IsListSearchMessage, OnListSearchMessage),

                        NORRIRA.Refinement.Composer.ComposerTaskBuilder
                .Receive<QualcommWcdmaPnSearchLogPacketEdition2>(
                msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2),
                OnQualcommWcdmaPnSearchLogPacketEdition2)
              );
        }

        /// <inheritdoc />
        protected override void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.OnEquipmentDisconnect(ie);
            // Without this reset, PN support seen on one device would still shape AGC readings
            // after another device connects.
            this.isPnPacketSupported = false;
        }

        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with isPnPacketSupported false.
            return new WcdmaServingCarrierRssiPerAntennaComposer();
        }

        private static bool IsOldAgcMessage(IIdentifiable msg)
        {
            return msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaAgc)
                       || msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommAgcVersion3)
                       || msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaAgcOLD);
        }

        /// <summary>
        /// The identity decides the concrete type: AgcVersion3 is read as QualcommAgcVersion3,
        /// WcdmaAgcOLD as QualcommAgc, and WcdmaAgc as QualcommAgcVersion2. A message is dropped if
        /// the as-cast gives null, decoding fails, or the decode context holds any error or
        /// warning. Other identities match no case and produce nothing.
        /// </summary>
        private void OnAgc(DecodedMessage decodedMessage)
        { 
            QualcommAgc wcdmaAgc;
            QualcommAgcVersion2 wcdmaAgcEdition2;
            QualcommAgcVersion3 wcdmaAgcNew;
            switch (decodedMessage.Identity)
            {
                case (NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommAgcVersion3:
                    wcdmaAgcNew = decodedMessage as QualcommAgcVersion3;
                    if (wcdmaAgcNew == null || !wcdmaAgcNew.TryDecodeMessage() ||
                        wcdmaAgcNew.Context.Errors.Count > 0 || wcdmaAgcNew.Context.Warnings.Count > 0)
                        return;
                    OnAgcContents(wcdmaAgcNew.UtcTime, wcdmaAgcNew.contents);
                    break;
                case (NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaAgcOLD:
                    wcdmaAgc = decodedMessage as QualcommAgc;
                    if (wcdmaAgc == null || !wcdmaAgc.TryDecodeMessage() ||
                        wcdmaAgc.Context.Errors.Count > 0 || wcdmaAgc.Context.Warnings.Count > 0)
                        return;
                    OnAgcContents(wcdmaAgc.UtcTime, wcdmaAgc.contents);
                    break;
                case (NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaAgc:
                    wcdmaAgcEdition2 = decodedMessage as QualcommAgcVersion2;
                    if (wcdmaAgcEdition2 == null || !wcdmaAgcEdition2.TryDecodeMessage() ||
                        wcdmaAgcEdition2.Context.Errors.Count > 0 || wcdmaAgcEdition2.Context.Warnings.Count > 0)
                        return;

                    OnAgcContents(wcdmaAgcEdition2.UtcTime, wcdmaAgcEdition2.contents);
                    break;
            }
        }

        /// <summary>
        /// Walks the samples from the last index down and keeps the first that passes every filter.
        /// Each TxOn flag that is present must equal 1, TxAgc must lie in -512..511, the Rx power
        /// must be nonzero, and V1 or V2 info must be present. With three samples where index 2 has
        /// TxOn 0 and index 1 passes, index 1 is used and index 0 is never read. If no sample
        /// passes, nothing is emitted.
        /// </summary>
        private void OnAgcContents(UtcTime utcTime, IeQ_AgcContents contents)
        {
            ReceivedSignalStrength tmpSig = null;
            for (var i = contents.SamplesArray.Count - 1; i >= 0; i--)
            {
                var sample = contents.SamplesArray[i];
                if (sample.OptionalINFO_V1 != null && sample.OptionalINFO_V1.TxOn != 1) //sample TxOn flag null or 0
                    continue;

                if (sample.OptionalINFO_V2 != null && sample.OptionalINFO_V2.TxOn != 1) //sample TxOn flag null or 0
                    continue;

                if (sample.OptionalINFO_V3 != null && sample.OptionalINFO_V3.TxOn != 1) //sample TxOn flag null or 0
                    continue;

                if (sample.TxAgc > 511 || sample.TxAgc < -512)
                    continue;

                var relevantSignal = sample.GetRxPower(isPnPacketSupported);
                // A power of exactly zero counts as no measurement and moves on to the next lower
                // index.
                if (relevantSignal == 0d)
                    continue;

                if (sample.TxAgc > 511 || sample.TxAgc < -512)
                    continue;

                // A sample that carries only V3 info, or no info block at all, is skipped here
                // even though it passed the checks above.
                if (sample.OptionalINFO_V1 == null && sample.OptionalINFO_V2 == null)
                    continue;


                tmpSig =
                    new ReceivedSignalStrength(relevantSignal, Unit.Decibel);
                break;
            }

            // Unlike the other handlers, the list here is not checked with CheckListForValidValue.
            // It holds one entry outside connected mode and two inside it.
            if (tmpSig != null)
            {
                var signalStrengths = new List<ReceivedSignalStrength>();
                signalStrengths.Add(tmpSig);
                // In connected mode a second slot is appended from the most recent per-antenna
                // value held by the base class, or an invalid value if that value is missing, out
                // of context or does not convert to a number.
                if (LatestRrcState.IsNotNullAndIsValid() && LatestRrcState.Value == RrcStateValue.ConnectedMode)
                {
                    if (LatestWcdmaServingCarrierRssiPerAntenna.IsNotNullAndInContext())
                    {
                        var relevantSignal = LatestWcdmaServingCarrierRssiPerAntenna.ToDouble();
                        if (relevantSignal == null)
                            signalStrengths.Add(ReceivedSignalStrength.InvalidValue);
                        else
                            signalStrengths.Add(new ReceivedSignalStrength((double) relevantSignal,
                                Unit.Decibel));
                    } else
                        signalStrengths.Add(ReceivedSignalStrength.InvalidValue);
                }

                // Create then receives one or two entries, depending on the RRC state.
                Create(utcTime, signalStrengths);
            }
        }

        /// <summary>
        /// The message has two sample layouts. OptionalAgcSamples wins whenever it is present, and
        /// OptionalAgcSamplesV2 is read only when it is absent. Raw values are dBm times 100, so
        /// -8550 becomes -85.5 dB.
        /// </summary>
        private void OnQualcommWcdmaAgcEdition2(QualcommWcdmaAgcEdition2 msg)
        {
            if (!msg.TryDecodeMessage() || msg.Context.Errors.Count > 0 || msg.Context.Warnings.Count > 0)
                return;
            var signalStrengths = new List<ReceivedSignalStrength>
                                  {
                                      ReceivedSignalStrength.InvalidValue,
                                      ReceivedSignalStrength.InvalidValue
                                  };
            if (msg.OptionalAgcSamples != null)
            {
                // The samples are walked from the last index down. The first sample that gives
                // either chain a value is emitted at once. Because the method then returns, the
                // emitted list reflects that one sample. If no sample has a value for either
                // chain, nothing is emitted.
                for (var i = msg.OptionalAgcSamples.Count - 1; i >= 0; i--)
                {
                    var sample = msg.OptionalAgcSamples[i];
                    var rxAgc0 = sample.OptionalRX_AGC_CARR0_CHAIN0;
                    if (rxAgc0 != null)
                    {
                        var rxAgc0Value = rxAgc0.OptionalRX_AGC_CARR_dBmx100;
                        if (rxAgc0Value != null)
                        {
                            var rxAgc0ValueSigStrength = rxAgc0Value.Value/100.0;
                            signalStrengths[0] = new ReceivedSignalStrength(rxAgc0ValueSigStrength,
                                Unit.Decibel);
                        }
                    }

                    var rxAgc0ChainOne = sample.OptionalRX_AGC_CARR0_CHAIN1;
                    if (rxAgc0ChainOne != null)
                    {
                        // ReSharper disable once InconsistentNaming
                        var rxAgc0ChainOneGet_dBmx100 = rxAgc0ChainOne.OptionalRX_AGC_CARR_dBmx100;
                        if (rxAgc0ChainOneGet_dBmx100 != null)
                        {
                            var rxAgc0ChainOneValueSigStrength = rxAgc0ChainOneGet_dBmx100.Value/100.0;
                            signalStrengths[1] = new ReceivedSignalStrength(rxAgc0ChainOneValueSigStrength,
                                Unit.Decibel);
                        }
                    }

                    // Only one valid chain is needed here; the other slot stays invalid.
                    if (CheckListForValidValue(signalStrengths))
                    {
                        Create(msg.UtcTime, signalStrengths);
                        return;
                    }
                }
            }

            else if (msg.OptionalAgcSamplesV2 != null)
            {
                // Each flag records that a chain has been filled, so the first value found for a
                // chain is kept. Because of this the two chains can come from different samples.
                // Say the last sample gives chain 0 only and the one before it gives chain 1. The
                // list then combines both.
                var tempRX0 = false;
	            var tempRX1 = false;
	            for (var i = msg.OptionalAgcSamplesV2.Count - 1; i >= 0; i--)
	            {
		            var sample = msg.OptionalAgcSamplesV2[i];

		            // Inside a sample the entries are read from index 0 upward, bounded by
		            // NumberOfSamples. Both loops stop once both chains are found.
		            for (var j = 0; j < sample.NumberOfSamples; j++)
		            {
			            if (sample.Agc[j].OptionalRX_AGC_CARR0_CHAIN0 != null && !tempRX0)
			            {
				            var rxAgc0Value = sample.Agc[j].OptionalRX_AGC_CARR0_CHAIN0.OptionalRX_AGC_CARR_dBmx100;
				            if (rxAgc0Value != null)
				            {
					            var rxAgc0ValueSigStrength = rxAgc0Value.Value/100.0;
					            signalStrengths[0] = new ReceivedSignalStrength(rxAgc0ValueSigStrength,
					                Unit.Decibel);
					            tempRX0 = true;
				            }
			            }
			            if (sample.Agc[j].OptionalRX_AGC_CARR0_CHAIN1 != null && !tempRX1)
			            {
				            var rxAgc0ValueChain1 = sample.Agc[j].OptionalRX_AGC_CARR0_CHAIN1.OptionalRX_AGC_CARR_dBmx100;
				            if (rxAgc0ValueChain1 != null)
				            {
					            var rxAgc0ValueChain1SigStrength = rxAgc0ValueChain1.Value/100.0;
					            signalStrengths[1] = new ReceivedSignalStrength(rxAgc0ValueChain1SigStrength,
					                Unit.Decibel);
					            tempRX1 = true;
				            }
			            }
			            if (tempRX0 && tempRX1)
			            {
				            break;
			            }
		            }

	            	if (tempRX0 && tempRX1)
	            	{
		            	break;
					}
				}

                // Emitted once after the scan, if at least one chain was found.
                if (CheckListForValidValue(signalStrengths))
                    Create(msg.UtcTime, signalStrengths);
			}
        }

        /// <summary>
        /// A message is processed only if it decodes cleanly with no errors or warnings and
        /// Num_Sample equals the AgcArray count. That check keeps the index below inside the array.
        /// </summary>
        private void OnQualcommAgcNew(QualcommAgcNew msg)
        {
            if (msg.TryDecodeMessage() && msg.Context.Errors.Count <= 0 &&
                msg.Context.Warnings.Count <= 0 && msg.Num_Sample == msg.AgcArray.Count)
            {
                var signalStrengths = new List<ReceivedSignalStrength>
                                      {
                                          ReceivedSignalStrength.InvalidValue,
                                          ReceivedSignalStrength.InvalidValue
                                      };
                // The samples are walked from the last index down, reading the Rx0 and Rx1 fields.
                // As in the first layout of OnQualcommWcdmaAgcEdition2, the first sample with any
                // valid chain is emitted and the method returns.
                for (var i = msg.Num_Sample-1; i >= 0; i--)
                {
                    var contentsNew = msg.AgcArray[i];

                    var rxAgc0ChainNew = contentsNew.OptionalRx0Agc;
                    var rxAgc1ChainNew = contentsNew.OptionalRx1Agc;

                    if (rxAgc0ChainNew != null)
                    {
		                var rxAgc0ChainNewGet_dBmx100 = rxAgc0ChainNew.OptionalRX_AGC_CARR_dBmx100;
		                if (rxAgc0ChainNewGet_dBmx100 != null)
		                {
			                var rxAgc0ValueSigStrength = rxAgc0ChainNewGet_dBmx100.Value/100.0;
		                    signalStrengths[0] = new ReceivedSignalStrength(rxAgc0ValueSigStrength,
		                        Unit.Decibel);
		                }
	                }
                    
                	if (rxAgc1ChainNew != null)
                	{
		                var rxAgc1ChainNewGet_dBmx100 = rxAgc1ChainNew.OptionalRX_AGC_CARR_dBmx100;
		                if (rxAgc1ChainNewGet_dBmx100 != null)
		                {
			                var rxAgc1ValueSigStrength = rxAgc1ChainNewGet_dBmx100.Value/100.0;
		                    signalStrengths[1] = new ReceivedSignalStrength(rxAgc1ValueSigStrength,
		                        Unit.Decibel);
		                }
	                }
                    

					if (CheckListForValidValue(signalStrengths))
					{
						Create(msg.UtcTime, signalStrengths);
						return;
					}
				}
            }
        }

        private void OnQualcommPnPacket(QualcommPnPacket msg)
        {
            // The flag is set before decoding, so an undecodable PN packet still changes how later
            // AGC samples are read.
            isPnPacketSupported = true;
            if (!msg.TryDecodeMessage())
                return;
			var taskArrays = msg.AllTask.TaskArrays;
            var taskCount = taskArrays.TaskArray.Count;
			var tempList = new List<ReceivedSignalStrength> {ReceivedSignalStrength.InvalidValue, ReceivedSignalStrength.InvalidValue};
            // RxAgcDbm is used as it is, with no division by 100, unlike the dBm-times-100 fields
            // elsewhere in this class.
            if (msg.RxAgc0.Valid)
                tempList[0] = new ReceivedSignalStrength(((double)msg.RxAgc0.RxAgcDbm), Unit.Decibel);
            // Chain 1 is filled only when there is at least one task, RxAgc1 is valid, and the
            // first task's antenna field is 1, 2 or 3. Any other value, for example 0, leaves
            // chain 1 invalid even if RxAgc1 is valid.
            if (taskCount > 0)
            {
                var antennaInfo = msg.AllTask.TaskArrays.ITaskArray[0].ANTENNA_RXD_INFO;
                if (msg.RxAgc1.Valid && (antennaInfo == 1 || antennaInfo == 2 || antennaInfo == 3))
                    tempList[1] = new ReceivedSignalStrength(((double)msg.RxAgc1.RxAgcDbm), Unit.Decibel);
            }
            if (CheckListForValidValue(tempList))
            {
                Create(msg.UtcTime, tempList);
			}
		}

        /// <summary>
        /// Emits nothing unless the message decodes and at least one input task passes
        /// SetTypeIsIntraFreq. The two carrier-0 AGC fields fill chain 0 and chain 1.
        /// </summary>
        private void OnQualcommWcdmaPnSearchLogPacketEdition2(
            QualcommWcdmaPnSearchLogPacketEdition2 msg)
        {
            // As in OnQualcommPnPacket, the flag is raised before decoding or the task check can
            // reject the message.
            isPnPacketSupported = true;
            if (!msg.TryDecodeMessage() || !ContainsRelevantMeasurementResults(msg))
                return;

            var signalStrengths = new List<ReceivedSignalStrength>();
            //each chipset diversity have 2 channel 
            for (var i = 0; i < 2; i++)
            {
	            signalStrengths.Add(ReceivedSignalStrength.InvalidValue);
            }

	        if (msg.RX_CARR0_AGC_0 != null)
                signalStrengths[0] = ConvertToReceivedSignalStrength(msg.RX_CARR0_AGC_0);
            if (msg.RX_CARR0_AGC_1 != null)
                signalStrengths[1] = ConvertToReceivedSignalStrength(msg.RX_CARR0_AGC_1);
            if (CheckListForValidValue(signalStrengths))
                Create(msg.UtcTime, signalStrengths);
        }

        /// <summary>
        /// Returns an invalid value when the dBm-times-100 field is absent. Otherwise it divides by
        /// 100, so -9012 gives -90.12 dB.
        /// </summary>
        private static ReceivedSignalStrength ConvertToReceivedSignalStrength(IeRX_AGC_CARR rxAgc)
        {
            //other parameters in the IE are not relevant for the time being
            var rxAgcGet_dBmx100 = rxAgc.OptionalRX_AGC_CARR_dBmx100;
            if (rxAgcGet_dBmx100 == null)
                return ReceivedSignalStrength.InvalidValue;

            var agc = (double) rxAgcGet_dBmx100/100.0;
            return new ReceivedSignalStrength(agc, Unit.Decibel);
        }

        /// <summary>
        /// Any returns false for an empty task list, so a message with no tasks produces no output.
        /// </summary>
        private static bool ContainsRelevantMeasurementResults(QualcommWcdmaPnSearchLogPacketEdition2 msg)
        {
            return msg.tasks.SRCHLOG_INPUT_TASK_INFO.Any(SetTypeIsIntraFreq);
        }

        /// <summary>
        /// The list search counterpart: at least one task in AllTask.TaskArray must pass the
        /// SetTypeIsIntraFreq overload that fits its element type.
        /// </summary>
        private static bool ContainsRelevantMeasurementResults(IeQualcommListSearchContents contents)
        {
            return contents.AllTask.TaskArray.Any(SetTypeIsIntraFreq);
        }

        /// <summary>
        /// With a Leq2 block whose carrier is 0, the task qualifies when its set type is active
        /// set, neighbors or remaining. Otherwise the top-level carrier field decides, and it must
        /// be present and 0 with one of those same set types. A Leq2 block with a nonzero carrier
        /// therefore falls through to the top-level field rather than failing outright.
        /// </summary>
        private static bool SetTypeIsIntraFreq(IeSpecifiedInputTask arg)
        {
            if (arg.OptionalLeq2 != null && arg.OptionalLeq2.Carrier_info == 0)
            {
                return arg.SetType == TaskCellSetType.ActiveSet || arg.SetType == TaskCellSetType.Neighbors ||
                       arg.SetType == TaskCellSetType.Remaining;
            }
            else
            {
                var carrierBandValue = arg.OptionalCarrier_info;
            return (carrierBandValue != null && arg.OptionalCarrier_info == 0 &&
                     (arg.SetType == TaskCellSetType.ActiveSet || arg.SetType == TaskCellSetType.Neighbors || arg.SetType == TaskCellSetType.Remaining));
            }
        }

        /// <summary>
        /// A task counts as intra-frequency when it has no cell-set-and-frequency-type block, or
        /// when that block's FreqType is 0.
        /// </summary>
        private static bool SetTypeIsIntraFreq(IeListSearchExtendedTask arg)
        {
            return (arg.ScWithCellSet.OptionalCELL_SET_AND_FREQ_TYPE == null) ||
                   (arg.ScWithCellSet.OptionalCELL_SET_AND_FREQ_TYPE.FreqType == 0);
        }

        /// <summary>
        /// Covers all five list search identities. OnListSearchMessage has one case per identity.
        /// </summary>
        private static bool IsListSearchMessage(IIdentifiable item)
        {
            return (item.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaListSearch)
                    || item.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaListSearchEdition2)
                    || item.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaListSearchEdition3)
                    || item.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaListSearchVersion5)
                    || item.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaListSearchEdition3AdvacedB));
        }

        /// <summary>
        /// Decodes first, then casts by identity: WcdmaListSearch to Version3, Edition2 to
        /// Version2B, Edition3 to Version2, Edition3AdvacedB to Version2C, and Version5 to
        /// Version5. These are direct casts, unlike the as-casts in OnAgc, so a mismatched runtime
        /// type raises InvalidCastException. Errors and warnings are not checked here.
        /// </summary>
        private void OnListSearchMessage(DecodedMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;
            switch (msg.Identity)
            {
                case (NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaListSearch:
                {
                    OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion3) msg).contents);
                    break;
                }
                case (NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaListSearchEdition2:
                {
                    OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion2B) msg).contents);
                    break;
                }
                case (NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaListSearchEdition3:
                {
                    OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion2) msg).contents);
                    break;
                }
                case (NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaListSearchEdition3AdvacedB:
                {
                    OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion2C) msg).contents);
                    break;
                }
                case (NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaListSearchVersion5:
                    OnQualcommListSearch(msg.UtcTime, ((QualcommListSearchVersion5) msg).contents);
                break;
            }
        }

        /// <summary>
        /// Only chain 0 is ever filled here; chain 1 stays invalid. The primary Rx AGC is preferred
        /// over the PN one. An accepted RxAgc_dBmx100 of -7800 becomes -78.0 dB.
        /// </summary>
        private void OnQualcommListSearch(UtcTime utcTime, IeQualcommListSearchContents contents)
        {
            if (!ContainsRelevantMeasurementResults(contents))
                return;
            List<ReceivedSignalStrength> signalStrengths;
            var tempList = new List<ReceivedSignalStrength>();
            tempList.Add(ReceivedSignalStrength.InvalidValue);
            tempList.Add(ReceivedSignalStrength.InvalidValue);
            signalStrengths = tempList;
            //within a tempList first ReceivedSignalStrength will have value as chain0 and second ReceivedSignalStrength will have value of chain1
            double? primaryDouble = null;

			var primaryRxAgcContent = contents.OptionalRxAgc;
            // The raw value must lie in -1024..1023 inclusive. Otherwise the PN Rx AGC is tried
            // with the same range. If neither qualifies, chain 0 stays invalid.
            if (primaryRxAgcContent != null && (primaryRxAgcContent.raw_RxAgc >= -1024 && primaryRxAgcContent.raw_RxAgc <= 1023))
                primaryDouble = primaryRxAgcContent.RxAgc_dBmx100/100.0;
            else
            {
                var pnRxAgcContent = contents.OptionalPnRxAgc;
                if (pnRxAgcContent != null && (pnRxAgcContent.raw_RxAgc >= -1024 && pnRxAgcContent.raw_RxAgc <= 1023))
                    primaryDouble = pnRxAgcContent.RxAgc_dBmx100/100.0;
            }
            

            // If neither AGC field qualified, the list stays all invalid and the check below stops
            // any output.
            if (primaryDouble != null)
                signalStrengths[0] = new ReceivedSignalStrength((double) primaryDouble, Unit.Decibel);

            // In connected mode this handler emits nothing. The measurement is computed and then
            // dropped.
            if (LatestRrcState.IsNotNullAndIsValid() &&
                (LatestRrcState.Value == RrcStateValue.ConnectedMode))
            {
                return;
            }
            if (CheckListForValidValue(signalStrengths))
                Create(utcTime, signalStrengths);
        }

        /// <summary>
        /// Reads only indexes 0 and 1, so the list needs at least two entries. It returns true when
        /// either entry is valid: invalid plus -80 dB gives true, and two invalid entries give
        /// false.
        /// </summary>
        private static bool CheckListForValidValue(IReadOnlyList<ReceivedSignalStrength> tempList)
        {
            if (!tempList[0].IsValid && !tempList[1].IsValid)
                return false;
            return true;
        }
    }
}
