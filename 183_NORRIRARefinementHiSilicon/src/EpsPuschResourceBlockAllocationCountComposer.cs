/*
 * Turns HiSilicon LTE PUSCH grant messages, plain and carrier-aggregation, into resource-block
 * allocation counts for the shared base composer. ComposerTask routes each message type to its
 * handler. Each handler decodes the message and reports each usable sample through
 * OnAllocatedResourceBlocks, with the message time and the sample's frame and subframe numbers. If
 * nothing was reported, the handler calls OnHandleQueuedTimeout instead. A count of 32639 is never
 * passed on. The two handlers differ only in the field they read: PuschRbNum for the plain message
 * and PuschRb0Num for the carrier-aggregation one.
 */
using System.Linq;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;


namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Creator of EpsPuschResourceBlockAllocationCount from HiSilicon messages
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Norrira)]
    [ComposerDependency(MessageIdentity.HiSiliconLtePuschGrantInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconLtePuschGrantInformationCa)]
    public class EpsPuschResourceBlockAllocationCountComposer : NORRIRA.Refinement.Shared.EpsPuschResourceBlockAllocationCountComposer
    {
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated")]
        /// <summary>
        /// Main composer task
        /// </summary>
        protected override IComposerTask ComposerTask
        {
            get
            {
                // Each Receive filters on the message identity as well as the type, so only
                // matching messages reach the handlers. The base class task is kept as a further
                // alternative, so inherited handling stays in place.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HiSiliconLtePuschGrantInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLtePuschGrantInformation), OnHiSiliconLtePuschGrantInformation),
                    ComposerTaskBuilder.Receive<HiSiliconLtePuschGrantInformationCa>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLtePuschGrantInformationCa), OnHiSiliconLtePuschGrantInformationCa),
                        base.ComposerTask);
            }
        }

        /// <summary>
        /// Creates a new EpsPuschResourceBlockAllocationCountComposer
        /// </summary>
        /// <returns></returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns this HiSilicon subclass rather than the shared base, so instances built
            // through this method carry the handlers below.
            return new EpsPuschResourceBlockAllocationCountComposer();
        }

        /// <summary>
        /// Process message
        /// </summary>
        /// <param name="msg"></param>
        private void OnHiSiliconLtePuschGrantInformation(HiSiliconLtePuschGrantInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                bool isAllocated = false;
                // The single non-aggregated sample is used when present and its count is not
                // 32639. If that sample holds 32639, control drops to the aggregated branch, which
                // then runs only when OptionalAggregated is also set.
                if (msg.OptionalNonAggregated != null && msg.OptionalNonAggregated.PuschInformation.PuschRbNum != 32639)
                {
                    base.OnAllocatedResourceBlocks(msg.UtcTime, msg.OptionalNonAggregated.PuschInformation.Sfn, (byte)msg.OptionalNonAggregated.PuschInformation.SubFn, msg.OptionalNonAggregated.PuschInformation.PuschRbNum);
                    isAllocated = true;
                }
                else if (msg.OptionalAggregated != null)
                {
                    foreach (IePuschInformation sample in msg.OptionalAggregated.Samples)
                    {
                        // Each aggregated sample is reported on its own with the shared message
                        // time. For example, three samples with counts 10, 32639 and 4 give two
                        // calls, one for 10 and one for 4.
                        if (sample.PuschRbNum != 32639)
                        {
                            base.OnAllocatedResourceBlocks(msg.UtcTime, sample.Sfn, (byte)sample.SubFn, sample.PuschRbNum);
                            isAllocated = true;
                        }
                    }
                }

                // Reached when there is nothing to report: both parts are null, every count is
                // 32639, or the sample list is empty. The message time is still handed to the
                // base, and a message that fails to decode reaches neither call.
                if (!isAllocated)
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
                bool isAllocated = false;
                // Same selection as the plain handler, reading PuschRb0Num in place of PuschRbNum.
                if (msg.OptionalNonAggregated != null && msg.OptionalNonAggregated.PuschInformation.PuschRb0Num != 32639)
                {
                    base.OnAllocatedResourceBlocks(msg.UtcTime, msg.OptionalNonAggregated.PuschInformation.Sfn, (byte)msg.OptionalNonAggregated.PuschInformation.SubFn, msg.OptionalNonAggregated.PuschInformation.PuschRb0Num);
                    isAllocated = true;
                }
                else if (msg.OptionalAggregated != null)
                {
                    foreach (IePuschInformationCa sample in msg.OptionalAggregated.Samples)
                    {
                        if (sample.PuschRb0Num != 32639)
                        {
                            base.OnAllocatedResourceBlocks(msg.UtcTime, sample.Sfn, (byte)sample.SubFn, sample.PuschRb0Num);
                            isAllocated = true;
                        }
                        
                    }
                }

                if (!isAllocated)
                {
                    base.OnHandleQueuedTimeout(msg.UtcTime);
                }
            }
        }
    }
}
