namespace NORRIRA.Refinement.Quavilor
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Registers the shared access point name composer for the Quavilor binary log, with no handlers
	/// of its own.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
    public class PdpAccessPointNameComposer : Refinement.Shared.PdpAccessPointNameComposer
    {
        protected override IComposerTask OnActivate()
        {
            return base.BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new PdpAccessPointNameComposer();
        }
    }
}
