/*
 * Tracks the share of HTTP IP service accesses that failed, and emits the updated ratio whenever a
 * counter changes. A valid access failure adds one attempt and one failure. A setup time adds only
 * an attempt, under the condition given in its handler. Both handlers update the counters before
 * calling Create, which turns them into a failures-per-attempts ratio stamped with the input's UTC
 * time.
 */
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.HttpIPServiceSetupTime)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.HttpIPServiceAccessFailure)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.EpsInformationElement)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.CommonInformationElement)]
    public sealed class HttpIPServiceAccessFailureRatioComposer : NORRIRA.InformationElement.HttpIPServiceAccessFailureRatioComposer
	{
		#region Members

        /// <summary>
        /// Rises before every emission, so the divisor in Create is at least 1 and the ratio stays
        /// between 0 and 1.
        /// </summary>
        private int numberOfAttempts;
        private int numberOfFailures;

        #endregion
		
		#region Constructor(s)

		public HttpIPServiceAccessFailureRatioComposer() 
        {
        }

        #endregion

        #region Overridden methods
        protected override IComposerTask OnActivate()
		{
		    // Offers one receiver per input type, each with a predicate that checks the element's
		    // identity, and routes the matching elements to the handlers below.
		    return ComposerTaskBuilder.Choice(
		        ComposerTaskBuilder.Receive<HttpIPServiceAccessFailure>(
		            delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.HttpIPServiceAccessFailure); },
		            OnHttpIPServiceAccessFailure),
		        ComposerTaskBuilder.Receive<HttpIPServiceSetupTime>(
		            delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.HttpIPServiceSetupTime); },
		            OnHttpIPServiceSetupTime)
		        );
		}

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a fresh instance whose counters start at zero and share no state with this
            // one.
            return new HttpIPServiceAccessFailureRatioComposer();
        }

        #endregion
        #region Message handlers

        private void OnHttpIPServiceAccessFailure(HttpIPServiceAccessFailure ie)
		{
			if (ie.IsValid())
			{
				numberOfAttempts++;
				numberOfFailures++;
				Create(ie.UtcTime);
			}
		}

        private void OnHttpIPServiceSetupTime(HttpIPServiceSetupTime ie)
        {
        	// A setup time adds an attempt only when it is in context and its method is MethodA, as each
        	// attempt also gives a MethodB setup time. Any other setup time changes nothing.
        	if (ie.InContext && ie.Value.Method == KpiMethodValue.MethodA)
        	{
        		numberOfAttempts++;
        		Create(ie.UtcTime);
        	}
        }
        #endregion
        #region Profile methods
        private void Create(UtcTime time)
        {
            // For example, two failures and six MethodA setup times give 2 / 8 = 0.25. A MethodB
            // setup time leaves the value unchanged and triggers no emission.
            Create(time, (double)numberOfFailures / (double)numberOfAttempts);
        }
        #endregion
    }
}
