/*
 * Ericsson variant of the shared GSM establishment cause composer. Its activation wraps only the
 * base task in a single-option Choice and adds no message handling of its own.
 */
namespace NORRIRA.Refinement.EMP
{
	using Domain.Refinement;
	using IdentityRepository;
	using Refinement.Composer;
	using Refinement.Shared;

	[ComposerProducerIdentity(ProducerIdentity.Ericsson)]
	public class GsmEstablishmentCauseComposer : NORRIRA.Refinement.Shared.GsmEstablishmentCauseComposer
	{
		public GsmEstablishmentCauseComposer()
		{
		}

		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
			return
				ComposerTaskBuilder.Choice(
					this.BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new GsmEstablishmentCauseComposer();
		}
	}
}
