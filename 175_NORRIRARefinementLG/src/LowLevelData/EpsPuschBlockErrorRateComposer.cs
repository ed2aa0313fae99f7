/*
 * Computes a PUSCH block error rate from LG uplink grant and downlink ACK/NACK status messages,
 * beside the inherited shared task. The loop reads UlGrantInfo indices 0 to 99. It pairs the
 * ACK/NACK at index i with the grant info eight positions earlier, taking indices 0 to 7 of that
 * grant info from the previously stored message. It counts grants that carry a transport block
 * size and, of those, how many got a NACK, then emits their ratio. Each decoded message is stored
 * for the next call, and the first message skips indices below 8.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
using LGLteL1UlGrantDlAckNackStatusR1 = NORRIRA.Decoder.Messages.LG.LGLteL1UlGrantDlAckNackStatusR1;
using L1AckResult = NORRIRA.Decoder.Messages.LG.L1AckResult;

namespace NORRIRA.Refinement.LG.LowLevelData
{
    using NORRIRA.Refinement.Shared;

    /// <seealso cref="NORRIRA.Refinement.Shared.EpsPuschBlockErrorRateComposer"/>
    [ComposerProducerIdentity(ProducerIdentity.SSF)]
    [ComposerDependency(MessageIdentity.EnvelopeContent43863)]
    public class EpsPuschBlockErrorRateComposer : NORRIRA.Refinement.Shared.EpsPuschBlockErrorRateComposer
    {
        /// <summary>
        /// Remains false until the first decoded message. Until then there is no earlier message to
        /// supply the first eight grant entries.
        /// </summary>
        private bool firstLgLteL1UlGrantDlAckNackStatusR1Received;
        /// <summary>
        /// Read by the next message for its indices 0 to 7. Set at the end of every decoded
        /// message.
        /// </summary>
        private LGLteL1UlGrantDlAckNackStatusR1 latestLgLteL1UlGrantDlAckNackStatusR1Msg;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<LGLteL1UlGrantDlAckNackStatusR1>(
                    msg => msg.IsMessage(MessageIdentity.EnvelopeContent43863),
                    OnLGLteL1UlGrantDlAckNackStatusR1),
                this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschBlockErrorRateComposer();
        }

        private void OnLGLteL1UlGrantDlAckNackStatusR1(LGLteL1UlGrantDlAckNackStatusR1 msg)
        {
            if (msg.TryDecodeMessage())
            {
                int startSentIndex = 0;

                // On the first message the loop starts at 8, so it never reads the still-unset
                // previous message.
                if (!this.firstLgLteL1UlGrantDlAckNackStatusR1Received)
                {
                    startSentIndex = 8;
                    this.firstLgLteL1UlGrantDlAckNackStatusR1Received = true;
                }

                int observedAtLeastOneTransmissionValue = 0;
                int totalNumberOfTransmissionEventValue = 0;

                // Example: sentIndex 3 reads grant entry 95 of the previous message and ACK/NACK
                // entry 3 of this one. sentIndex 20 reads grant entry 12 and ACK/NACK entry 20 of
                // this message.
                for (int sentIndex = startSentIndex; sentIndex < 100; sentIndex++)
                {
                    Decoder.Messages.LG.IeUlGrantInfoItem ulGrantInfoItem;
                    if (sentIndex < 8)
                    {
                        // Insert the latest UL grant info for this 1ms.
                        ulGrantInfoItem = this.latestLgLteL1UlGrantDlAckNackStatusR1Msg.UlGrantInfo[100 + sentIndex - 8];
                    }
                    else
                    {
                        ulGrantInfoItem = msg.UlGrantInfo[sentIndex - 8];
                    }

                    // Such entries count toward neither the denominator nor the NACK count.
                    if (ulGrantInfoItem.TransportBlockSize == 0xFFFF)
                    {
                        continue;   // No TBS available.
                    }

                    // Every entry that carries a transport block size adds to the denominator,
                    // whatever its ACK/NACK result.
                    ++observedAtLeastOneTransmissionValue;
                    // A NACK at the same index as the counted grant entry adds one error event.
                    if ((int)msg.UlGrantInfo[sentIndex].DlAckNack == (int)L1AckResult.Nack ||
                        msg.UlGrantInfo[sentIndex].DlAckNack == L1AckResult.Nack)
                    {
                        ++totalNumberOfTransmissionEventValue;
                    }
                }

                // Example: 40 entries with a transport block size and 4 NACKs give 4 / 40 = 0.1,
                // passed with Unit.Percent.
                if (observedAtLeastOneTransmissionValue !=0)
                {
                    this.CreateEpsPuschBlockErrorRate(
                        msg.UtcTime,
                        new PercentageValue((double)totalNumberOfTransmissionEventValue / observedAtLeastOneTransmissionValue, Unit.Percent));
                }
                else
                {
                    // When every entry lacks a transport block size, the rate reports out of
                    // context.
                    this.CreateEpsPuschBlockErrorRateOutOfContext(msg.UtcTime);
                }

                // Stored after the rate is computed, so the next message reads this one's grant
                // entries 92 to 99.
                latestLgLteL1UlGrantDlAckNackStatusR1Msg = msg;

            }
        }

    }
}
