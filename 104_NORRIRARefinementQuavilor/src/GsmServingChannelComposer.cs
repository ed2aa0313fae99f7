namespace NORRIRA.Refinement.Quavilor
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Registers the shared serving channel composer for the Quavilor binary log, unchanged.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
    public class GsmServingChannelComposer : NORRIRA.Refinement.Shared.GsmServingChannelComposer
    {
        protected override IComposerTask OnActivate()
        {
            return this.BaseComposerTask;
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new GsmServingChannelComposer();
        }
    }
}
