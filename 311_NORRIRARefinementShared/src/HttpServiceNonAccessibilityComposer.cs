/*
 * Computes the ratio of HTTP service attempts that were not accessible, and emits it each time a
 * counted input arrives. A valid not-accessible element adds one attempt and one failure. An
 * in-context setup time adds only an attempt. In both cases the handler calls Create after the
 * counters change, so the emitted ratio always reflects the input that triggered it.
 */
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.HttpSetupTime)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.HttpServiceNotAccessible)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.CommonInformationElement)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.EpsInformationElement)]
    public sealed class HttpServiceNonAccessibilityComposer : NORRIRA.InformationElement.HttpServiceNonAccessibilityComposer
	{
		#region Members

		/// <summary>
		/// Incremented before each emission, so it is at least 1 whenever Create divides by it.
		/// </summary>
		private int numberOfAttempts;
		private int numberOfFailures;

		#endregion

		#region Constructor(s)

		public HttpServiceNonAccessibilityComposer()
		{
		}

		#endregion

		#region Overridden methods

		protected override IComposerTask OnActivate()
		{
			// Index 0 routes not-accessible elements and index 1 routes setup times, each selected
			// by identity before Choice combines them.
			IComposerTask[] tasks = new IComposerTask[2];
			
			tasks[0] = ComposerTaskBuilder.Receive<HttpServiceNotAccessible>
			(
				delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.HttpServiceNotAccessible); }, OnHttpServiceNotAccessible
			);

			tasks[1] = ComposerTaskBuilder.Receive<HttpSetupTime>
			(
				delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.HttpSetupTime); }, OnHttpSetupTime
			);

			return ComposerTaskBuilder.Choice(tasks);
		}

		protected override Domain.Refinement.IComposer OnCreateDefault()
		{
			return new HttpServiceNonAccessibilityComposer();
		}

		#endregion

		#region Message handlers

		private void OnHttpServiceNotAccessible(HttpServiceNotAccessible ie)
		{
			// An invalid element is ignored entirely: no counter changes and nothing is emitted.
			if (ie.IsValid())
			{
				numberOfAttempts++;
				numberOfFailures++;
				Create(ie.UtcTime);
			}
		}

		private void OnHttpSetupTime(HttpSetupTime ie)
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
			// Casting to double keeps the fraction. For example, three failures and one in-context
			// setup time give 3 / 4 = 0.75.
			Create(time, (double)numberOfFailures / (double)numberOfAttempts);
		}

		#endregion
	}
}
