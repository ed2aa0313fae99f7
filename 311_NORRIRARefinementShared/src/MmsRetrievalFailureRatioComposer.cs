/*
 * Keeps a running count of MMS retrieval outcomes within one composer instance and emits the
 * failure ratio after every valid outcome. A valid MmsRetrievalTime counts as one attempt, and a
 * valid MmsRetrievalFailure counts as one attempt and one failure. Both then call the local
 * Create, which passes failures divided by attempts, with the element's time, to the inherited
 * Create. Invalid elements change no counter and emit nothing.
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
    [ComposerDependency(InformationElementIdentity.MmsRetrievalFailure)]
    [ComposerDependency(InformationElementIdentity.MmsRetrievalTime)]
    public sealed class MmsRetrievalFailureRatioComposer : NORRIRA.InformationElement.MmsRetrievalFailureRatioComposer
    {
        /// <summary>
        /// These counters belong to the instance and start at zero. OnCreateDefault returns a new
        /// instance, so its counts start fresh.
        /// </summary>
        private int numberOfAttempts;
        private int numberOfFailures;

        public MmsRetrievalFailureRatioComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice
                (
                    new IComposerTask[]
                    {
                        ComposerTaskBuilder.Receive<MmsRetrievalFailure>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.MmsRetrievalFailure),
                            OnMmsRetrievalFailure
                        ),
                        ComposerTaskBuilder.Receive<MmsRetrievalTime>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.MmsRetrievalTime),
                            OnMmsRetrievalTime
                        )
                    }
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new MmsRetrievalFailureRatioComposer();
        }

        private void OnMmsRetrievalFailure(MmsRetrievalFailure ie)
        {
            if (ie.IsValid())
            {
                numberOfAttempts++;
                numberOfFailures++;

                Create(ie.UtcTime);
            }
        }

        private void OnMmsRetrievalTime(MmsRetrievalTime ie)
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
            // cast keeps the fraction: a time, then a failure, then a time gives 1/3 ≈ 0.333 on
            // the third output instead of integer 0.
            Create(time, (double)this.numberOfFailures / this.numberOfAttempts);
        }
    }
}
