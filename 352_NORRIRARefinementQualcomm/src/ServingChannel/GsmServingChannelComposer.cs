/*
 * Derives GSM dedicated-channel parameters for the Qualcomm UMTS producer from three modem
 * messages that are added to the inherited task. Channel configuration messages supply
 * sub-channel, channel mode, channel type, training sequence code, MAIO, HSN, traffic ARFCN and
 * hopping list. These values come from the optional before-configuration when it is present, and
 * from the after-configuration otherwise. RR state messages set the shared rrState and
 * lastRrStateChange. The configuration handler uses these to drop indications that arrive within
 * 500 ms of a change to idle.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.InformationModemQualcommUmts)]
    [ComposerDependency(MessageIdentity.QualcommGrrCellReselectionMeasurement)]
    [ComposerDependency((MessageIdentity)34357)]
    [ComposerDependency(MessageIdentity.QualcommGsmRrState)]
    public class GsmServingChannelComposer : Shared.GsmServingChannelComposer
    {
        /// <summary>
        /// Maps the modem's raw channel-type code to the domain value. Only codes 0 to 3 are known,
        /// so 1 becomes HalfRateTrafficChannel, while a code such as 7 leads to no channel-type
        /// call at all.
        /// </summary>
        private static readonly Dictionary<int, GsmChannelTypeValue> ConvertChannelTypeTable = new Dictionary<int, GsmChannelTypeValue>
        {
            { 0, GsmChannelTypeValue.FullRateTrafficChannel },
            { 1, GsmChannelTypeValue.HalfRateTrafficChannel },
            { 2, GsmChannelTypeValue.Sdcch4 },
            { 3, GsmChannelTypeValue.Sdcch8 },
        };

        protected override IComposerTask OnActivate()
        {
            // Each receiver names the message type its handler takes and a predicate on the
            // message identity, and the inherited task stays one of the alternatives.
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommGrrCellReselectionMeasurement>(
                    (msg) => msg.IsMessage(MessageIdentity.QualcommGrrCellReselectionMeasurement), OnQualcommGrrCellReselectionMeasurement),
                ComposerTaskBuilder.Receive<QualcommGsmRrChannelConfiguration>(
                    (msg) => msg.IsMessage((MessageIdentity)34357), OnGsmRrChannelConfigurationMessage),
                ComposerTaskBuilder.Receive<QualcommGsmRrState>(
                    (msg) => msg.IsMessage(MessageIdentity.QualcommGsmRrState), OnGsmRrStateMessage)
                    );
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmServingChannelComposer();
        }

        /// <summary>
        /// The message content is not read; only the currently known channel type decides whether a
        /// traffic channel type is reported.
        /// </summary>
        private void OnQualcommGrrCellReselectionMeasurement(QualcommGrrCellReselectionMeasurement msg)
        {
            // If the channel type is invalid
            if (LatestChannelType == null || !LatestChannelType.IsValid())
            {
                // The cell reselection is over TCH-channels, but we missed the channel configuration message.
                CreateChannelTypeIfChanged(msg.UtcTime, GsmChannelTypeValue.TrafficChannel);
            }
        }

        private void OnGsmRrChannelConfigurationMessage(QualcommGsmRrChannelConfiguration msg)
        {
            // When decoding fails, no Create call is made for this message.
            if (msg.TryDecodeMessage())
            {
                // With zero dedicated channels, the hopping list and traffic ARFCN are marked out
                // of context. With at least one, parameters are reported only if
                // IsIndicationOfDedicatedPossible accepts the message time.
                if (msg.NumDedChan > 0)
                {
                    if (IsIndicationOfDedicatedPossible(msg.UtcTime))
                    {
                        // Stays empty unless FreqCount exceeds one, yet it is still handed to
                        // ReplaceHoppingList afterwards.
                        List<GsmArfcn> arfcns = new List<GsmArfcn>();

                        // When the before-configuration is present, the after-configuration is not
                        // read; in that branch the channel mode comes from ChannelMode_2, and in
                        // the other branch from ChannelMode_1.
                        if(msg.OptionalBeforeChannelConfig != null)
                        {
                            // A sub-channel of 255 is reported as out of context rather than as a
                            // number; any other value is passed on unchanged.
                            if(msg.OptionalBeforeChannelConfig.SubChannel == 255)
                            {
                                CreateSubChannelNumberOutOfContext(msg.UtcTime);
                            }
                            else
                            {
                                CreateSubChannelNumberIfChanged(msg.UtcTime, msg.OptionalBeforeChannelConfig.SubChannel);
                            }

                            // The raw mode is cast through int straight into GsmChannelModeValue,
                            // so the modem's numbering has to line up with that enum.
                            CreateChannelModeIfChanged(msg.UtcTime, (GsmChannelModeValue)(int)msg.ChannelMode_2);

                            GsmChannelTypeValue channelTypeBefore;
                            // Codes missing from ConvertChannelTypeTable produce no call, not an
                            // out-of-context one.
                            if (ConvertChannelTypeTable.TryGetValue((int)msg.OptionalBeforeChannelConfig.ChannelType, out channelTypeBefore))
                            {                                                      
                                CreateChannelTypeIfChanged(msg.UtcTime, channelTypeBefore);
                            }

                            CreateTrainingSequenceCodeIfChanged(msg.UtcTime, msg.OptionalBeforeChannelConfig.Tsc);

                            // Only a hopping flag of exactly 1 reports MAIO and HSN; any other
                            // value marks both out of context.
                            if(msg.OptionalBeforeChannelConfig.HoppingFlag == 1)
                            {
                                CreateMaioIfChanged(msg.UtcTime, msg.OptionalBeforeChannelConfig.Maio);
                                CreateHoppingSequenceNumberIfChanged(msg.UtcTime, (short)msg.OptionalBeforeChannelConfig.Hsn);
                            }
                            else
                            {
                                CreateMaioOutOfContext(msg.UtcTime);
                                CreateHoppingSequenceNumberOutOfContext(msg.UtcTime);
                            }

                            // ARFCN
                            if(msg.OptionalBeforeChannelConfig.FreqCount == 1 && msg.OptionalBeforeChannelConfig.FreqList_array.Count >= 1)
                            {
                                IeQualcommArfcn arfcnMsg = msg.OptionalBeforeChannelConfig.FreqList_array[0];
                                GsmArfcn firstHoppingArfcn = new GsmArfcn((short)arfcnMsg.channelNumber);
                                CreateArfcnTchIfChanged(msg.UtcTime, firstHoppingArfcn);
                            }
                            else
                            {
                                CreateArfcnTchOutOfContext(msg.UtcTime);
                            }

                            // HoppingList
                            if (msg.OptionalBeforeChannelConfig.FreqCount > 1)
                            {
                                // Every entry in the list is added, whatever FreqCount says, and
                                // each channel number is narrowed to short.
                                foreach (var freq in msg.OptionalBeforeChannelConfig.FreqList_array)
                                {
                                    short channelNumber = (short)freq.channelNumber;
                                    arfcns.Add(new GsmArfcn(channelNumber));
                                }
                            }
                        }
                        else
                        {
                            if(msg.AfterChannelConfig.SubChannel == 255)
                            {
                                CreateSubChannelNumberOutOfContext(msg.UtcTime);
                            }
                            else
                            {
                                CreateSubChannelNumberIfChanged(msg.UtcTime, msg.AfterChannelConfig.SubChannel);
                            }

                            CreateChannelModeIfChanged(msg.UtcTime, (GsmChannelModeValue)(int)msg.ChannelMode_1);
                            
                            GsmChannelTypeValue channelTypeAfter;
                            if(ConvertChannelTypeTable.TryGetValue((int)msg.AfterChannelConfig.ChannelType, out channelTypeAfter))
                            {
                                CreateChannelTypeIfChanged(msg.UtcTime, channelTypeAfter);
                            }

                            CreateTrainingSequenceCodeIfChanged(msg.UtcTime, msg.AfterChannelConfig.Tsc);

                            if(msg.AfterChannelConfig.HoppingFlag == 1)
                            {
                                CreateMaioIfChanged(msg.UtcTime, msg.AfterChannelConfig.Maio);
                                CreateHoppingSequenceNumberIfChanged(msg.UtcTime, (short)msg.AfterChannelConfig.Hsn);
                            }
                            else
                            {
                                CreateMaioOutOfContext(msg.UtcTime);
                                CreateHoppingSequenceNumberOutOfContext(msg.UtcTime);
                            }

                            if(msg.AfterChannelConfig.FreqCount == 1 && msg.AfterChannelConfig.FreqList_array.Count >= 1)
                            {
                                IeQualcommArfcn arfcnMsg = msg.AfterChannelConfig.FreqList_array[0];
                                GsmArfcn firstHoppingArfcn = new GsmArfcn((short)arfcnMsg.channelNumber);
                                CreateArfcnTchIfChanged(msg.UtcTime, firstHoppingArfcn);
                            }
                            else
                            {
                                CreateArfcnTchOutOfContext(msg.UtcTime);
                            }

                            // HoppingList
                            if (msg.AfterChannelConfig.FreqCount > 1)
                            {
                                foreach (IeQualcommArfcn freq in msg.AfterChannelConfig.FreqList_array)
                                {
                                    arfcns.Add(new GsmArfcn((short)freq.channelNumber));
                                }
                            }
                        }

                        // Update hopping list
                        ReplaceHoppingList(msg, arfcns);
                    }
                }
                else
                {
                    CreateHoppingListOutOfContext(msg.UtcTime);
                    CreateArfcnTchOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Returns true when no RR state has been seen yet or the last state is not Idle. After a
        /// change to Idle, only messages more than 500 ms later pass: with Idle recorded at 10.000
        /// s, 10.300 s is rejected, 10.600 s is accepted, and exactly 500 ms is rejected because
        /// the comparison is strict.
        /// </summary>
        private bool IsIndicationOfDedicatedPossible(UtcTime utcTime)
        {
            // assume that all indications are valid unless RRC state was changed to idle within the last 500 ms.
            bool valid = true;
            if (rrState != null && rrState == QualcommRrState.Idle)
            {
                valid = (utcTime - lastRrStateChange) > TimeSpan.FromMilliseconds(500);
            }
            return valid;
        }

        /// <summary>
        /// Null until the first decoded RR state message.
        /// </summary>
        QualcommRrState? rrState = null;
        /// <summary>
        /// Holds the time of the last state transition, not of the last state message.
        /// </summary>
        UtcTime lastRrStateChange = UtcTime.MinValue;
        private void OnGsmRrStateMessage(QualcommGsmRrState msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Repeated messages with the same state keep the earlier transition time, which is
                // the point the 500 ms window measures from.
                if (rrState == null || rrState != msg.RrState)
                {
                    rrState = msg.RrState;
                    lastRrStateChange = msg.UtcTime;
                }

                // These three states report a traffic channel type on every such message, whether
                // or not the state just changed.
                if (msg.RrState == QualcommRrState.Dedicated || msg.RrState == QualcommRrState.DataTransfer || msg.RrState == QualcommRrState.ConnectionPending)
                {
                    CreateChannelTypeIfChanged(msg.UtcTime, GsmChannelTypeValue.TrafficChannel);
                }
            }
        }
    }
}
