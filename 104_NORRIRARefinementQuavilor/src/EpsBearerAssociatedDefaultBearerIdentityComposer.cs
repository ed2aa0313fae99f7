namespace NORRIRA.Refinement.Quavilor
{
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Registers the shared default bearer identity composer for the Quavilor binary log. It uses
	/// the shared task, not the base one.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
    public class EpsBearerAssociatedDefaultBearerIdentityComposer : NORRIRA.Refinement.Shared.EpsBearerAssociatedDefaultBearerIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return base.SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerAssociatedDefaultBearerIdentityComposer();
        }
    }   
}
