/*
 * Turns decoded Qualcomm LTE PDSCH demapper configuration logs into per-subframe resource block
 * counts for the primary cell, handed to the shared base composer through
 * OnAllocatedResourceBlocks. The task listens for demapper configurations and PUCCH CSF logs
 * before falling back to the base task. CSF logs only forward their timestamp to
 * OnHandleQueuedTimeout. A configuration message either reports one or more qualifying samples or,
 * when none qualifies, also calls OnHandleQueuedTimeout with its own time.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.EpsPdschResourceBlockAllocationCountComposer)]
    [ComposerDependency(MessageIdentity.QualcommLteLlPdschDemapperConfiguration)]
    [ComposerDependency(MessageIdentity.QualcommLteLlPucchCsfLog)]
    public class EpsPdschResourceBlockAllocationCountComposer : Shared.EpsPdschResourceBlockAllocationCountComposer
    {
        /// <summary>
        /// Combines the two Qualcomm-specific receivers with base.ComposerTask in one Choice, so
        /// the base composer's own message handling stays in effect alongside these.
        /// </summary>
        protected override IComposerTask ComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommLteLlPdschDemapperConfiguration>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlPdschDemapperConfiguration), OnQualcommLteLlPdschDemapperConfiguration),
                    ComposerTaskBuilder.Receive<QualcommLteLlPucchCsfLog>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlPucchCsfLog), msg => OnHandleQueuedTimeout(msg.UtcTime)),
                    base.ComposerTask
                );
            }
        }

        /// <summary>
        /// Returns a new instance of this Qualcomm subclass, not the shared base type, so the
        /// created composer keeps these receivers.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdschResourceBlockAllocationCountComposer();
        }

        private void OnQualcommLteLlPdschDemapperConfiguration(QualcommLteLlPdschDemapperConfiguration msg)
        {
            // If decoding fails, the method does nothing: neither an allocation nor a timeout call
            // is made for this message.
            if (msg.TryDecodeMessage())
            {
                // Set once any sample is reported; it decides whether the timeout call at the end
                // is needed.
                bool calledOnAllocatedResourceBlocks = false;
                // The non-aggregated and aggregated layouts are checked in that order and only one
                // is used; if both are null the flag stays false and only the timeout call runs.
                if (msg.OptionalNonAggregated != null)
                {
                    IeQualcommLteLlPdschDemapperConfigurationSampleVersion1Or2Or22 nonAggregatedSample;
                    // When OptionalContents is present, OptionalContentsVer23 is not examined.
                    if (msg.OptionalNonAggregated.SingleSample.OptionalContents != null)
                    {
                        nonAggregatedSample = msg.OptionalNonAggregated.SingleSample.OptionalContents;
                        // A sample counts only if it has no version 22 transport block info or
                        // that info names PCell, and at least one slot 0 bitmap is non-zero; a
                        // sample with only slot 1 bits set is not reported.
                        if ((nonAggregatedSample.OptionalTransportBlockSizeVersion22 == null ||
                            nonAggregatedSample.OptionalTransportBlockSizeVersion22.CarrierIndex == 
                            CarrierIndex.PCell) && (nonAggregatedSample.RbAllocationSlot0Rb0To63 != 0 ||
                            nonAggregatedSample.RbAllocationSlot0Rb64To110 != 0))
                        {
                            // The slot 0 and slot 1 bitmaps of each range are ORed before
                            // counting, so a resource block used in both slots is counted once.
                            // Example: slot 0 low bits 0b0110 and slot 1 low bits 0b0011 give
                            // 0b0111, which counts as 3 if CountSetBits returns the number of one
                            // bits.
                            OnAllocatedResourceBlocks(msg.UtcTime, nonAggregatedSample.SystemFrameNumber,
                                nonAggregatedSample.SubframeNumber, BitFunctions.CountSetBits(
                                nonAggregatedSample.RbAllocationSlot0Rb0To63 |
                                nonAggregatedSample.RbAllocationSlot1Rb0To63) + BitFunctions.CountSetBits(
                                nonAggregatedSample.RbAllocationSlot0Rb64To110 |
                                nonAggregatedSample.RbAllocationSlot1Rb64To110));
                            calledOnAllocatedResourceBlocks = true;
                        }
                    }
                    else if (msg.OptionalNonAggregated.SingleSample.OptionalContentsVer23 != null)
                    {
                        var ver23 = msg.OptionalNonAggregated.SingleSample.OptionalContentsVer23;
                        // Unlike the older layout, Ver23 samples have no null allowance here: the
                        // carrier index is read directly and must be PCell.
                        if ((ver23.TransportBlockSizeVersion22.CarrierIndex == CarrierIndex.PCell) &&
                            (ver23.RbAllocationSlot0Rb0To63 != 0 || ver23.RbAllocationSlot0Rb64To110 != 0))
                        {
                            OnAllocatedResourceBlocks(msg.UtcTime, ver23.SystemFrameNumber, ver23.SubframeNumber,
                                BitFunctions.CountSetBits(ver23.RbAllocationSlot0Rb0To63 |
                                ver23.RbAllocationSlot1Rb0To63) + BitFunctions.CountSetBits(
                                ver23.RbAllocationSlot0Rb64To110 |
                                ver23.RbAllocationSlot1Rb64To110));
                            calledOnAllocatedResourceBlocks = true;
                        }
                    }
                }
                else if (msg.OptionalAggregated != null)
                {
                    // Each qualifying sample produces its own call with its own frame and
                    // subframe, while all of them share the message's UtcTime.
                    foreach (var agregatedSample in msg.OptionalAggregated.Samples)
                    {
                        if (agregatedSample.OptionalContents != null)
                        {
                            var sample = agregatedSample.OptionalContents;
                            if ((sample.OptionalTransportBlockSizeVersion22 == null || 
                                sample.OptionalTransportBlockSizeVersion22.CarrierIndex == 
                                CarrierIndex.PCell) && (sample.RbAllocationSlot0Rb0To63 != 0 || 
                                sample.RbAllocationSlot0Rb64To110 != 0))
                            {
                                OnAllocatedResourceBlocks(msg.UtcTime, sample.SystemFrameNumber,
                                    sample.SubframeNumber, BitFunctions.CountSetBits(
                                    sample.RbAllocationSlot0Rb0To63 | sample.RbAllocationSlot1Rb0To63) +
                                    BitFunctions.CountSetBits(sample.RbAllocationSlot0Rb64To110 |
                                    sample.RbAllocationSlot1Rb64To110));
                                calledOnAllocatedResourceBlocks = true;
                            }
                        }
                        else if (agregatedSample.OptionalContentsVer23 != null)
                        {
                            var ver23 = agregatedSample.OptionalContentsVer23;
                            // Same PCell and non-zero slot 0 test as the non-aggregated Ver23
                            // case, split into two nested ifs.
                            if (ver23.TransportBlockSizeVersion22.CarrierIndex == CarrierIndex.PCell)
                            {
                                if (ver23.RbAllocationSlot0Rb0To63 != 0 ||
                                    ver23.RbAllocationSlot0Rb64To110 != 0)
                                {
                                    OnAllocatedResourceBlocks(msg.UtcTime,
                                        ver23.SystemFrameNumber, ver23.SubframeNumber,
                                        BitFunctions.CountSetBits(ver23.RbAllocationSlot0Rb0To63 |
                                        ver23.RbAllocationSlot1Rb0To63) + BitFunctions.CountSetBits(
                                        ver23.RbAllocationSlot0Rb64To110 |
                                        ver23.RbAllocationSlot1Rb64To110));
                                    calledOnAllocatedResourceBlocks = true;
                                }
                            }
                        }
                    }
                }
                // No qualifying sample was found, so the message's time is still passed on as a
                // timeout tick.
                if (!calledOnAllocatedResourceBlocks)
                {
                    OnHandleQueuedTimeout(msg.UtcTime);
                }
            }
        }
    }
}
