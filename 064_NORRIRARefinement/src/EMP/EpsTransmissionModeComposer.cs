/*
 * Ericsson variant of the shared EPS transmission mode composer that adds no receivers. Activation
 * returns the base task unchanged, and the default factory builds a fresh instance of this class.
 */
namespace NORRIRA.Refinement.EMP
{
	using DataModel;
	using Domain.Refinement;
	using IdentityRepository;
	using InformationElement;
	using Refinement.Composer;
	using Refinement.Shared;

	[ComposerProducerIdentity(ProducerIdentity.Ericsson)]
	public class EpsTransmissionModeComposer : NORRIRA.Refinement.Shared.EpsTransmissionModeComposer
	{
		public EpsTransmissionModeComposer()
		{
		}

		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
			return this.BaseComposerTask;
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsTransmissionModeComposer();
		}
	}
}
