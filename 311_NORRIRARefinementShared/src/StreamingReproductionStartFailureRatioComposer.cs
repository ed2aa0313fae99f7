/*
 * Maintains the ratio of streaming reproduction starts that failed, and emits it after every valid
 * input. A valid start failure adds one attempt and one failure. A valid start delay, which marks
 * a start that took place, adds only an attempt. Each handler updates the counters first and then
 * calls Create. Create divides failures by attempts and passes the result on with the element's
 * UTC time. Both counters persist across inputs for the life of the instance.
 */
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.StreamingReproductionStartDelay)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.StreamingReproductionStartFailure)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.CommonInformationElement)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.EpsInformationElement)]
    public sealed class StreamingReproductionStartFailureRatioComposer : NORRIRA.InformationElement.StreamingReproductionStartFailureRatioComposer
    {
        #region Members

        /// <summary>
        /// Always at least numberOfFailures, and non-zero at every Create call, since both handlers
        /// increment it first.
        /// </summary>
        private int numberOfAttempts;
        private int numberOfFailures;

        #endregion

        #region Constructor(s)

        public StreamingReproductionStartFailureRatioComposer()
        {
        }

        #endregion

        #region Overridden methods

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[2];

            // Both receivers filter by identity, so an element of the right type with another
            // identity does not reach these handlers.
            tasks[0] = ComposerTaskBuilder.Receive<StreamingReproductionStartFailure>(
                delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.StreamingReproductionStartFailure); },
                OnStreamingReproductionStartFailure);

            tasks[1] = ComposerTaskBuilder.Receive<StreamingReproductionStartDelay>(
                delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.StreamingReproductionStartDelay); },
                OnStreamingReproductionStartDelay);

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new StreamingReproductionStartFailureRatioComposer();
        }

        #endregion

        #region Message handlers

        private void OnStreamingReproductionStartFailure(StreamingReproductionStartFailure ie)
        {
            if (ie.IsValid())
            {
                numberOfAttempts++;
                numberOfFailures++;
                Create(ie.UtcTime);
            }
        }

        private void OnStreamingReproductionStartDelay(StreamingReproductionStartDelay ie)
        {
            // A delay is counted under the same validity test the failure handler uses, not an
            // in-context check; an invalid delay changes no counter and emits nothing.
            if (ie.IsValid())
            {
                numberOfAttempts++;
                Create(ie.UtcTime);
            }
        }

        #endregion

        #region Profile methods

        private void Create(UtcTime time)
        {
            // For example, one failure and four valid delays give 1 / 5 = 0.2. Without the double
            // casts the integer quotient would be 0.
            Create(time, (double)numberOfFailures / (double)numberOfAttempts);
        }

        #endregion
    }
}
