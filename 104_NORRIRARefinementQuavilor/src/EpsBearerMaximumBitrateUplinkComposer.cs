namespace NORRIRA.Refinement.Quavilor
{
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Registers the shared uplink maximum bitrate composer for the Quavilor binary log. It uses the
	/// shared task.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
	public class EpsBearerMaximumBitrateUplinkComposer : NORRIRA.Refinement.Shared.EpsBearerMaximumBitrateUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return base.SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerMaximumBitrateUplinkComposer();
        }
    }
}
