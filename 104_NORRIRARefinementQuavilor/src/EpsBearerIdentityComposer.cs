namespace NORRIRA.Refinement.Quavilor
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Registers the shared bearer identity composer for the Quavilor binary log. It uses the base
	/// task.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
    public class EpsBearerIdentityComposer : NORRIRA.Refinement.Shared.EpsBearerIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return this.BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerIdentityComposer();
        }
    }
}
