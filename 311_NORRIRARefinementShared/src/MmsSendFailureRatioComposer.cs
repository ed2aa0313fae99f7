/*
 * Keeps a running count of MMS send outcomes within one composer instance and emits the failure
 * ratio after every valid outcome. A valid MmsSendTime counts as one attempt, and a valid
 * MmsSendFailure counts as one attempt and one failure. Both then call the local Create, which
 * passes failures divided by attempts, with the element's time, to the inherited Create. Invalid
 * elements change no counter and emit nothing.
 */
namespace NORRIRA.Refinement.Shared
{
    using DataModel;
    using Domain.Refinement;
    using Composer;
    using IdentityRepository;
    using InformationElement;

    using NORRIRA.InformationElement;
    [ComposerProducerIdentity(ProducerIdentity.Exec)]
    [ComposerProducerIdentity(ProducerIdentity.Merge)]
    [ComposerDependency(InformationElementIdentity.MmsSendFailure)]
    [ComposerDependency(InformationElementIdentity.MmsSendTime)]
    public sealed class MmsSendFailureRatioComposer : NORRIRA.InformationElement.MmsSendFailureRatioComposer
    {
        /// <summary>
        /// Per-instance counters start at zero. OnCreateDefault returns a new instance, so its
        /// counts start fresh.
        /// </summary>
        private int numberOfAttempts;
        private int numberOfFailures;

        public MmsSendFailureRatioComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice
                (
                    new IComposerTask[]
                    {
                        ComposerTaskBuilder.Receive<MmsSendFailure>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.MmsSendFailure),
                            OnMmsSendFailure
                        ),
                        ComposerTaskBuilder.Receive<MmsSendTime>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.MmsSendTime),
                            OnMmsSendTime
                        )
                    }
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new MmsSendFailureRatioComposer();
        }

        private void OnMmsSendFailure(MmsSendFailure ie)
        {
            if (ie.IsValid())
            {
                numberOfAttempts++;
                numberOfFailures++;

                Create(ie.UtcTime);
            }
        }

        private void OnMmsSendTime(MmsSendTime ie)
        {
            if (ie.IsValid())
            {
                numberOfAttempts++;

                Create(ie.UtcTime);
            }
        }

        private void Create(UtcTime time)
        {
            // Attempts always rises before this call, so the divisor is at least 1. The double
            // cast keeps the fraction: two failures in a row give 1.0, and a following time gives
            // 2/3 ≈ 0.667.
            Create(time, (double)this.numberOfFailures / this.numberOfAttempts);
        }
    }
}
