namespace NORRIRA.Refinement.Quavilor
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Quavilor registration of the shared composer. The choice wraps only the base task, so no
	/// Quavilor message is handled here.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
	public class GsmEstablishmentCauseComposer : Refinement.Shared.GsmEstablishmentCauseComposer
	{
		protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(this.BaseComposerTask);
        }

		protected override IComposer OnCreateDefault()
		{
			return new GsmEstablishmentCauseComposer();
		}
	}
}
