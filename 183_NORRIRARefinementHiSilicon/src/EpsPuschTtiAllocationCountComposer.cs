/*
 * Derives PUSCH TTI allocation events from HiSilicon LTE PUSCH grant messages, plain and
 * carrier-aggregation, for the shared base composer. The task property routes each message type to
 * its handler ahead of the base task. A handler decodes the message and, for each qualifying
 * sample, calls OnAllocatedTti with the message time and the sample's frame and subframe numbers;
 * no block count is passed. If no sample qualifies, OnHandleQueuedTimeout receives the message
 * time instead.
 */
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Creator of EpsPuschTtiAllocationCount from HiSilicon messages
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Norrira)]
    [ComposerDependency(MessageIdentity.HiSiliconLtePuschGrantInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconLtePuschGrantInformationCa)]   
    public class EpsPuschTtiAllocationCountComposer : NORRIRA.Refinement.Shared.EpsPuschTtiAllocationCountComposer
    {
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated")]
        /// <summary>
        /// Main composer task
        /// </summary>
        protected override IComposerTask ComposerTask
        {
            get
            {
                // Routing follows the same pattern: identity-checked Receive handlers first, then
                // the inherited task.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HiSiliconLtePuschGrantInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLtePuschGrantInformation), OnHiSiliconLtePuschGrantInformation),
                    ComposerTaskBuilder.Receive<HiSiliconLtePuschGrantInformationCa>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLtePuschGrantInformationCa), OnHiSiliconLtePuschGrantInformationCa),
                    base.ComposerTask);
            }
        }


        /// <summary>
        /// Creates a new EpsPuschTtiAllocationCountComposer
        /// </summary>
        /// <returns></returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns this HiSilicon subclass, so instances created this way keep the grant
            // handlers below.
            return new EpsPuschTtiAllocationCountComposer();
        }
        /// <summary>
        /// Process message
        /// </summary>
        /// <param name="msg"></param>
        private void OnHiSiliconLtePuschGrantInformation(HiSiliconLtePuschGrantInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                bool atLeastOneAllocated = false;
                // The non-aggregated sample needs a count that is both not 32639 and above zero. A
                // zero count, like 32639, sends control to the aggregated branch.
                if (msg.OptionalNonAggregated != null && msg.OptionalNonAggregated.PuschInformation.PuschRbNum != 32639 && msg.OptionalNonAggregated.PuschInformation.PuschRbNum > 0)
                {
                    base.OnAllocatedTti(msg.UtcTime, msg.OptionalNonAggregated.PuschInformation.Sfn, (byte)msg.OptionalNonAggregated.PuschInformation.SubFn);
                    atLeastOneAllocated = true;
                }
                else if (msg.OptionalAggregated != null)
                {
                    foreach (IePuschInformation sample in msg.OptionalAggregated.Samples)
                    {
                        // Aggregated samples are tested only against 32639. A sample with a count
                        // of 0 therefore still yields a TTI call here, unlike in the
                        // non-aggregated branch above.
                        if (sample.PuschRbNum != 32639)
                        {
                            // One call per qualifying sample, so two allocated samples in one
                            // message give two TTI calls with the same message time.
                            base.OnAllocatedTti(msg.UtcTime, sample.Sfn, (byte)sample.SubFn);
                            atLeastOneAllocated = true;
                          }
                    }
                }

                // With no qualifying sample, the message time goes to OnHandleQueuedTimeout. A
                // message that fails to decode reaches neither this call nor OnAllocatedTti.
                if (!atLeastOneAllocated)
                {
                    base.OnHandleQueuedTimeout(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Process message
        /// </summary>
        /// <param name="msg"></param>
        private void OnHiSiliconLtePuschGrantInformationCa(HiSiliconLtePuschGrantInformationCa msg)
        {
            if (msg.TryDecodeMessage())
            {
                bool atLeastOneAllocated = false;
                // Same rules as the plain handler, with PuschRb0Num as the count.
                if (msg.OptionalNonAggregated != null && msg.OptionalNonAggregated.PuschInformation.PuschRb0Num != 32639 && msg.OptionalNonAggregated.PuschInformation.PuschRb0Num > 0)
                {
                    base.OnAllocatedTti(msg.UtcTime, msg.OptionalNonAggregated.PuschInformation.Sfn, (byte)msg.OptionalNonAggregated.PuschInformation.SubFn);
                    atLeastOneAllocated = true;
                }
                else if (msg.OptionalAggregated != null)
                {
                    foreach (IePuschInformationCa sample in msg.OptionalAggregated.Samples)
                    {
                        if (sample.PuschRb0Num != 32639)
                        {
                            base.OnAllocatedTti(msg.UtcTime, sample.Sfn, (byte)sample.SubFn);
                            atLeastOneAllocated = true;
                        }

                    }
                }

                if (!atLeastOneAllocated)
                {
                    base.OnHandleQueuedTimeout(msg.UtcTime);
                }
            }
        }
    }
}
