/*
 * Derives PDSCH block error rates from one PDSCH statistics message at a time. Each message resets
 * the counters, tallies blocks and CRC failures for transport block indexes 0 and 1 across all its
 * records, and then emits overall and per-index error rates plus ACK and NACK counts. Nothing
 * carries over between messages. When a decoded message of known version holds no block with index
 * 0 or 1, every output is set out of context instead.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// The PDSCH block error rate composer log packet.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommComposerAndroid)]
    [ComposerDependency(MessageIdentity.QCOMM_LTE_ML1_PDSCH_STAT_INDICATION)]
    public class EpsPdschBlockErrorRateComposer : NORRIRA.Refinement.Shared.EpsPdschBlockErrorRateComposer
    {
        /// <summary>
        /// The number of blocks transport block 0.
        /// </summary>
        private short numBlocksTb0 = 0;

        /// <summary>
        /// The number of blocks transport block 1.
        /// </summary>
        private short numBlocksTb1 = 0;

        /// <summary>
        /// The number of error blocks transport block 0.
        /// </summary>
        private short numErrorBlocksTb0 = 0;

        /// <summary>
        /// The number of error blocks transport block 1.
        /// </summary>
        private short numErrorBlocksTb1 = 0;

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            // The statistics receiver is offered alongside the base class task.
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommLtePdschStatIndication>(msg => msg.IsMessage(MessageIdentity.QCOMM_LTE_ML1_PDSCH_STAT_INDICATION), this.OnQualcommLtePdschStatIndication),
                    this.BaseComposerTask);
        }

        /// <summary>
        /// The on create default.
        /// </summary>
        /// <returns>
        /// The <see cref="IComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschBlockErrorRateComposer();
        }

        /// <summary>
        /// On Qualcomm LTE PDSCH stat indication.
        /// </summary>
        /// <param name="msg">
        /// The message.
        /// </param>
        private void OnQualcommLtePdschStatIndication(QualcommLtePdschStatIndication msg)
        {
            // Reset comes before decoding, so counts from an earlier message are dropped even if
            // this one fails to decode.
            this.ResetCounters();

            if (msg.TryDecodeMessage())
            {
                // A message without a known version produces nothing at all, not even
                // out-of-context values.
                if (msg.OptionalKnownVersion != null)
                {
                    // All records of the message add into the same counters, so the results
                    // describe the whole message.
                    foreach (QualcommLtePdschStatIndication.TagKnownVersion.RecordsElement recordsElement in msg.OptionalKnownVersion.Records)
                    {
                        // Each record is read from the first layout present, in the order below 5,
                        // 5, then 6; a record with none of them adds nothing.
                        if (recordsElement.OptionalVersionLt5 != null)
                        {
                            this.CalculateBlocks(recordsElement.OptionalVersionLt5.TransportBlocks);
                        }
                        else if (recordsElement.OptionalVersion5 != null)
                        {
                            this.CalculateBlocks(recordsElement.OptionalVersion5.TransportBlocks);
                        }
                        else if (recordsElement.OptionalVersion6 != null)
                        {
                            this.CalculateBlocks(recordsElement.OptionalVersion6.TransportBlocks);
                        }
                    }

                    // Runs once after all records; with zero records the counters stay zero and
                    // all outputs go out of context.
                    this.ProduceIes(msg.UtcTime); 
                }
            }
        }

        /// <summary>
        /// The reset counters.
        /// </summary>
        private void ResetCounters()
        {
            this.numBlocksTb0 = 0;
            this.numBlocksTb1 = 0;
            this.numErrorBlocksTb1 = 0;
            this.numErrorBlocksTb0 = 0;
        }

        /// <summary>
        /// Calculate blocks.
        /// </summary>
        /// <param name="transportBlocks">
        /// The transport blocks.
        /// </param>
        private void CalculateBlocks(System.Collections.Generic.IEnumerable<IeTbItem> transportBlocks)
        {
            // Blocks whose TbIndex is neither 0 nor 1 count toward no total.
            foreach (IeTbItem blockInfo in transportBlocks)
            {
                if (blockInfo.TbIndex == 0)
                {
                    this.numBlocksTb0++;
                }
                else if (blockInfo.TbIndex == 1)
                {
                    this.numBlocksTb1++;
                }

                // A failure is tallied only under index 0 or 1, so each error count stays no
                // larger than its block count.
                if (blockInfo.CrcResult == CrcResultBit.CrcFail)
                {
                    if (blockInfo.TbIndex == 0)
                    {
                        this.numErrorBlocksTb0++;
                    }
                    else if (blockInfo.TbIndex == 1)
                    {
                        this.numErrorBlocksTb1++;
                    }
                }
            }
        }

        /// <summary>
        /// Produce IEs
        /// </summary>
        /// <param name="utcTime">
        /// The UTC Time.
        /// </param>
        private void ProduceIes(UtcTime utcTime)
        {
            // Requires at least one block, which also keeps the division below from dividing by
            // zero.
            if (this.numBlocksTb0 > 0 || this.numBlocksTb1 > 0)
            {
                // Failures of both indexes over blocks of both; for example, 10 blocks with 2
                // failures on index 0 and 5 blocks with 1 failure on index 1 give 3 / 15 = 0.2.
                double overallBler = (double)(this.numErrorBlocksTb0 + this.numErrorBlocksTb1) / (double)(this.numBlocksTb0 + this.numBlocksTb1);
                this.Create(utcTime, overallBler);

                // A per-index rate is only emitted when that index has blocks; in the example, 2 /
                // 10 = 0.2.
                if (this.numBlocksTb0 > 0)
                {
                    double blockErrorRateTb0 = (double)(this.numErrorBlocksTb0) / (double)(this.numBlocksTb0);
                    this.CreateTb0(utcTime, blockErrorRateTb0);
                }

                if (this.numBlocksTb1 > 0)
                {
                    // In the example, 1 / 5 = 0.2.
                    double blockErrorRateTb1 = (double)(this.numErrorBlocksTb1) / (double)(this.numBlocksTb1);
                    this.CreateTb1(utcTime, blockErrorRateTb1);
                }

                // The ACK count is blocks minus failures, 10 - 2 = 8 in the example; the cast is
                // needed because subtracting shorts yields an int. ACK and NACK counts are emitted
                // for both indexes even when one had no blocks, in which case they are 0.
                this.CreateTb0AckCount(utcTime, (short)(this.numBlocksTb0 - this.numErrorBlocksTb0));
                this.CreateTb1AckCount(utcTime, (short)(this.numBlocksTb1 - this.numErrorBlocksTb1));
                this.CreateTb0NackCount(utcTime, this.numErrorBlocksTb0);
                this.CreateTb1NackCount(utcTime, this.numErrorBlocksTb1);
            }
            else
            {
                // No block with index 0 or 1 was found in any record, so every output is marked
                // out of context.
                this.CreateAllOutOfContext(utcTime);
            }
        }
    }
}
