/*
 * Computes the uplink PUSCH block error rate from Qualcomm uplink packet build messages. Counts of
 * new transmissions and retransmissions accumulate across messages. A natural-second information
 * element only raises a flag. The next decoded message carrying the version 1 or 2 layout then
 * emits the ack count, the nack count, and the ratio of retransmissions to all scheduled blocks,
 * and resets both counters.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

[ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
[ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteUplinkPktBuildIndication)]
[ComposerDependency(IdentityRepository.InformationElementIdentity.InternalNaturalSecond)]
public class EpsPuschBlockErrorRateComposer : Shared.EpsPuschBlockErrorRateComposer
    {
        /// <summary>
        /// Set by each second pulse and cleared when a result is emitted, so several pulses before
        /// the next message still yield one emission.
        /// </summary>
        private bool timeToCreate;
        private int newBlockCount;
        /// <summary>
        /// Retransmissions counted since the last emission; reported as the nack count and used as
        /// the numerator of the rate.
        /// </summary>
        private int retraRetransmissionCount;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommLteUplinkPktBuildIndication>(
                    (msg) => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteUplinkPktBuildIndication),
                    OnQualcommLteUplinkPktBuildIndication),

                ComposerTaskBuilder.Receive<IIdentifiable>(
                    (ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.InternalNaturalSecond),
                    OnInternalSecondPulse),

                SharedComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschBlockErrorRateComposer();
        }

        private void OnInternalSecondPulse(IIdentifiable ie)
        {
            this.timeToCreate = true;
        }

        private void OnQualcommLteUplinkPktBuildIndication(QualcommLteUplinkPktBuildIndication msg)
        {
            const int NoBler = 0;

            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalVersion1or2 != null)
                {
                    // Records whose type is neither new transmission nor retransmission are not
                    // counted.
                    foreach (QualcommLteUplinkPktBuildIndication.TagVersion1or2.RecordsElement record in msg.OptionalVersion1or2.Records)
                    {
                        if (record.TxType == TxType.NewTransmission)
                        {
                            ++newBlockCount;
                        }
                        else if (record.TxType == TxType.Retransmission)
                        {
                            ++retraRetransmissionCount;
                        }
                    }

                    // The current message's records are counted before the flag is checked, so the
                    // message that triggers emission is included in the reported window.
                    if (this.timeToCreate)
                    {
                        this.timeToCreate = false;

                        this.CreateAckCount(msg.UtcTime, newBlockCount);
                        this.CreateNackCount(msg.UtcTime, retraRetransmissionCount);

                        var scheduledBlocks = newBlockCount + retraRetransmissionCount;

                        // Example: 90 new and 10 retransmitted blocks give 100 scheduled blocks
                        // and a ratio of 0.1. With no blocks the rate is reported out of context,
                        // while both counts are still emitted as zero.
                        if (scheduledBlocks > NoBler)
                        {
                            this.CreateEpsPuschBlockErrorRate(msg.UtcTime,
                                new PercentageValue(retraRetransmissionCount / (double)scheduledBlocks, Unit.Ratio));
                        }
                        else
                        {
                            this.CreateEpsPuschBlockErrorRateOutOfContext(msg.UtcTime);
                        }

                        // Counters are reset only after an emission, so messages that fail to
                        // decode or lack version 1 or 2 contents leave them untouched.
                        newBlockCount = 0;
                        retraRetransmissionCount = 0;
                    }
                }
            }
        }
    }
}
