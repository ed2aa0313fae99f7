/*
 * Reports primary cell PDSCH subframes that carry any allocation from Qualcomm LTE demapper
 * configuration logs, calling the shared base composer's OnAllocatedTti once per qualifying
 * sample. It applies the same sample selection as the resource block count composer but passes
 * only the frame and subframe, with no count. PUCCH CSF logs and configurations without a
 * qualifying sample both reach OnHandleQueuedTimeout with the message time. The base task is kept
 * as the last alternative of the Choice.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.EpsPdschResourceBlockAllocationCountComposer)]
    [ComposerDependency(MessageIdentity.QualcommLteLlPdschDemapperConfiguration)]
    [ComposerDependency(MessageIdentity.QualcommLteLlPucchCsfLog)]
    public class EpsPdschTtiAllocationCountComposer : Shared.EpsPdschTtiAllocationCountComposer
    {
        protected override IComposerTask ComposerTask
        {
            get
            {
                // The demapper and CSF receivers are tried together with base.ComposerTask,
                // keeping the base composer's handling available.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommLteLlPdschDemapperConfiguration>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlPdschDemapperConfiguration), OnQualcommLteLlPdschDemapperConfiguration),
                    ComposerTaskBuilder.Receive<QualcommLteLlPucchCsfLog>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlPucchCsfLog), msg => OnHandleQueuedTimeout(msg.UtcTime)),
                    base.ComposerTask
                );
            }
        }

        /// <summary>
        /// Creates another instance of this Qualcomm-specific type so the new composer carries the
        /// same task.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdschTtiAllocationCountComposer();
        }

        private void OnQualcommLteLlPdschDemapperConfiguration(QualcommLteLlPdschDemapperConfiguration msg)
        {
            // An undecodable message is dropped silently, without a timeout call.
            if (msg.TryDecodeMessage())
            {
                // Despite its name, this flag tracks OnAllocatedTti calls and controls the final
                // timeout fallback.
                bool calledOnAllocatedResourceBlocks = false;
                if (msg.OptionalNonAggregated != null)
                {
                    // The older contents layout takes precedence; Ver23 contents are used only
                    // when it is null.
                    if (msg.OptionalNonAggregated.SingleSample.OptionalContents != null)
                    {
                        var nonAggregatedSample = msg.OptionalNonAggregated.SingleSample.OptionalContents;
                        // A subframe qualifies when the carrier is PCell or unspecified and either
                        // slot 0 bitmap has a set bit; the slot 1 bitmaps are not consulted here
                        // at all.
                        if ((nonAggregatedSample.OptionalTransportBlockSizeVersion22 == null ||
                            nonAggregatedSample.OptionalTransportBlockSizeVersion22.CarrierIndex ==
                            CarrierIndex.PCell) && (nonAggregatedSample.RbAllocationSlot0Rb0To63 != 0 ||
                            nonAggregatedSample.RbAllocationSlot0Rb64To110 != 0))
                        {
                            // Only the time, frame and subframe are passed, so the size of the
                            // allocation has no effect on the result.
                            OnAllocatedTti(msg.UtcTime, nonAggregatedSample.SystemFrameNumber,
                                nonAggregatedSample.SubframeNumber);
                            calledOnAllocatedResourceBlocks = true;
                        }
                    }
                    else if (msg.OptionalNonAggregated.SingleSample.OptionalContentsVer23 != null)
                    {
                        var ver23 = msg.OptionalNonAggregated.SingleSample.OptionalContentsVer23;
                        // The Ver23 layout must name PCell explicitly; there is no branch for a
                        // missing carrier index.
                        if ((ver23.TransportBlockSizeVersion22.CarrierIndex == CarrierIndex.PCell) &&
                            (ver23.RbAllocationSlot0Rb0To63 != 0 || ver23.RbAllocationSlot0Rb64To110 != 0))
                        {
                            OnAllocatedTti(msg.UtcTime, ver23.SystemFrameNumber, ver23.SubframeNumber);
                            calledOnAllocatedResourceBlocks = true;
                        }
                    }
                }
                else if (msg.OptionalAggregated != null)
                {
                    // Every sample in the aggregated list is examined, so one message can report
                    // several subframes.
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
                                OnAllocatedTti(msg.UtcTime, sample.SystemFrameNumber, 
                                    sample.SubframeNumber);
                                calledOnAllocatedResourceBlocks = true;
                            }
                        }
                        else if (agregatedSample.OptionalContentsVer23 != null)
                        {
                            var ver23 = agregatedSample.OptionalContentsVer23;
                            // A non-PCell Ver23 sample is skipped without affecting the other
                            // samples.
                            if (ver23.TransportBlockSizeVersion22.CarrierIndex == CarrierIndex.PCell)
                            {
                                if (ver23.RbAllocationSlot0Rb0To63 != 0 ||
                                    ver23.RbAllocationSlot0Rb64To110 != 0)
                                {
                                    OnAllocatedTti(msg.UtcTime, ver23.SystemFrameNumber,
                                        ver23.SubframeNumber);
                                    calledOnAllocatedResourceBlocks = true;
                                }
                            }
                        }
                    }
                }
                // Reached with the flag false when no layout was present or every sample was
                // filtered out; the message time then still advances the base composer's timeout
                // handling.
                if (!calledOnAllocatedResourceBlocks)
                {
                    OnHandleQueuedTimeout(msg.UtcTime);
                }
            }
        }
    }
}
