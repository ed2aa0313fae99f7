/*
 * Emits the average E-DCH transport block size per scheduling message, plus that average as a
 * fraction of the largest block seen in the same message, while an HSPA session is in context.
 * Each entry's size comes from the message's table index and the entry's E-TFCI. A missing or
 * empty E-DPCCH array emits out-of-context for all outputs.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA)]
    [ComposerDependency(MessageIdentity.TvpEulEtfciSelectionScheduling)]
    public class HspaUplinkTransportBlockSizeAverageComposer : Shared.HspaUplinkTransportBlockSizeAverageComposer
    {
        /// <summary>
        /// Overrides base.OnActivate().
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>(
                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpEulEtfciSelectionScheduling), OnTvpEulEtfciSelectionScheduling));
        }

        /// <summary>
        /// Overrides base.OnCreateDefault().
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkTransportBlockSizeAverageComposer();
        }

        private void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext() &&
                msg.TryDecodeMessage())
            {
                if (null != msg.OptionalEdpcchInformation)
                {
                    double averageTransportBlockSize = 0;
                    int maxTransportBlockSize = 0;
                    
                    foreach (IeEdpcchInformation.EdpcchArrayElement arrayElement
                        in msg.OptionalEdpcchInformation.EdpcchArray)
                    {
                        // Only positive sizes add to the sum and the maximum; zero or negative
                        // results are skipped but still count in the divisor below.
                        int blockSize =
                            EdchTransportBlockSizeCalculator.GetBlockSizeFromTableIndexAndEtfci(
                                msg.OptionalEdpcchInformation.TableIndex, arrayElement.ETfci);
                        if (blockSize > 0)
                        {
                            averageTransportBlockSize += blockSize;
                            if (maxTransportBlockSize < blockSize)
                            {
                                maxTransportBlockSize = blockSize;
                            }
                        }
                    }

                    if (msg.OptionalEdpcchInformation.EdpcchArray.Count > 0)
                    {
                        // For example, sizes 1000, 0 and 2000 sum to 3000 and are divided by 3
                        // entries, giving 1000.
                        averageTransportBlockSize /= msg.OptionalEdpcchInformation.EdpcchArray.Count;
                        CreateAverage(msg.UtcTime, averageTransportBlockSize);
                        // If no entry gave a positive size, the average of 0 is still emitted but
                        // the ratio is skipped, which also avoids dividing by zero.
                        if (maxTransportBlockSize > 0)
                        {
                            // Continuing the example, 1000 / 2000 = 0.5, stored as a fraction
                            // tagged as Percent.
                            base.CreateAverageOverTransportBlockSizeMax(msg.UtcTime,
                             (new PercentageValue(averageTransportBlockSize / maxTransportBlockSize, Unit.Percent)));
                        }
                    }
                    else
                    {
                        CreateAllOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    CreateAllOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
