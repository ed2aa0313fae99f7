namespace NORRIRA.Refinement.Quavilor
{
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Registers the shared uplink guaranteed bitrate composer for the Quavilor binary log. It uses
	/// the base task.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
	public class EpsBearerGuaranteedBitrateUplinkComposer : NORRIRA.Refinement.Shared.EpsBearerGuaranteedBitrateUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return this.BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerGuaranteedBitrateUplinkComposer();
        }
    }
}
