/*
 * Computes the fraction of WAP activations that failed, and emits the updated value for each
 * counted input. A valid activation failure raises both the attempt and failure counts. An
 * in-context activation time raises only the attempt count. After the counters change, each
 * handler calls Create, which derives failures divided by attempts and stamps it with the
 * element's UTC time.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.WapActivationTime)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.WapActivationFailure)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.CommonInformationElement)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.EpsInformationElement)]
    public sealed class WapActivationFailureRatioComposer : NORRIRA.InformationElement.WapActivationFailureRatioComposer
    {
        #region Members

        /// <summary>
        /// Raised by both handlers before they call Create, so the divisor is never zero when the
        /// ratio is built.
        /// </summary>
        private int numberOfAttempts;
        private int numberOfFailures;

        #endregion

        #region Constructor(s)

		public WapActivationFailureRatioComposer() 
        {
        }
        #endregion

        #region Overridden methods
        protected override IComposerTask OnActivate()
		{
			IComposerTask[] tasks = new IComposerTask[2];

			tasks[0] = ComposerTaskBuilder.Receive<WapActivationFailure>(
				delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.WapActivationFailure); }, OnWapActivationFailure);
			
			tasks[1] = ComposerTaskBuilder.Receive<WapActivationTime>(
				delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.WapActivationTime); }, OnWapActivationTime);

			return ComposerTaskBuilder.Choice(tasks);
		}

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WapActivationFailureRatioComposer();
        }

        #endregion
        #region Message handlers
        private void OnWapActivationFailure(WapActivationFailure ie)
		{
			if (ie.IsValid())
			{
				numberOfAttempts++;
				numberOfFailures++;
				Create(ie.UtcTime);
			}
		}

        private void OnWapActivationTime(WapActivationTime ie)
        {
        	// Out-of-context activation times are skipped without an emission, so the published
        	// ratio only changes along with a counter.
        	if (ie.InContext)
        	{
				numberOfAttempts++;
        		Create(ie.UtcTime);
        	}
        }
        #endregion
        #region Profile methods
        private void Create(UtcTime time)
        {
            // For example, two failures and eight in-context activation times give 2 / 10 = 0.2.
            // The result always falls between 0 and 1.
            Create(time, (double)numberOfFailures / (double)numberOfAttempts);
        }
        #endregion
    }
}
