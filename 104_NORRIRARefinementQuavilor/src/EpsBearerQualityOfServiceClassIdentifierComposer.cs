namespace NORRIRA.Refinement.Quavilor
{
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Registers the shared QoS class identifier composer for the Quavilor binary log. It uses the
	/// base task.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
	public class EpsBearerQualityOfServiceClassIdentifierComposer : NORRIRA.Refinement.Shared.EpsBearerQualityOfServiceClassIdentifierComposer
    {
        protected override IComposerTask OnActivate()
        {
            return base.BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerQualityOfServiceClassIdentifierComposer();
        }
    }
}
