/*
 * Keeps a running ratio of cutoffs to all counted HTTP data transfers and emits the updated ratio
 * after each counted input. A valid cutoff counts as both an attempt and a failure. An in-context
 * transfer time counts only as an attempt. Each handler raises its counters before calling Create,
 * which divides failures by attempts and hands the result on with the input's UTC time. The
 * counters live on the instance and nothing in this class resets them.
 */
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.HttpDataTransferTime)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.HttpDataTransferCutoff)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.CommonInformationElement)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.EpsInformationElement)]
    public sealed class HttpDataTransferCutoffRatioComposer : NORRIRA.InformationElement.HttpDataTransferCutoffRatioComposer
	{
		#region Members

		/// <summary>
		/// Never smaller than numberOfFailures, and at least 1 whenever Create runs, because every
		/// handler increments it before calling Create.
		/// </summary>
		private int numberOfAttempts;
		private int numberOfFailures;

		#endregion
		
		#region Constructor(s)

		public HttpDataTransferCutoffRatioComposer() 
        {
        }

        #endregion

        #region Overridden methods
        protected override IComposerTask OnActivate()
		{
		    return ComposerTaskBuilder.Choice(
		        ComposerTaskBuilder.Receive<HttpDataTransferCutoff>(
		            delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.HttpDataTransferCutoff); },
		            OnHttpDataTransferCutoff),
		        ComposerTaskBuilder.Receive<HttpDataTransferTime>(
		            delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.HttpDataTransferTime); },
		            OnHttpDataTransferTime)
		        );
		}
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HttpDataTransferCutoffRatioComposer();
        }
        #endregion
        #region Message handlers

        private void OnHttpDataTransferCutoff(HttpDataTransferCutoff ie)
		{
			if (ie.IsValid())
			{
				numberOfAttempts++;
				numberOfFailures++;
				Create(ie.UtcTime);
			}
		}

        private void OnHttpDataTransferTime(HttpDataTransferTime ie)
        {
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
            // The double casts avoid integer division. For example, one cutoff and three transfer
            // times give 1 / 4 = 0.25, where int division would give 0. The result always lies
            // between 0 and 1.
            Create(time, (double)numberOfFailures / (double)numberOfAttempts);
        }
        #endregion
    }
}
