namespace NORRIRA.Refinement.Quavilor
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Registers the shared IPv6 PDP address composer for the Quavilor binary log, with no handlers
	/// of its own.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
    public class PdpAddressIpVersion6Composer : Refinement.Shared.PdpAddressIpVersion6Composer
    {
        protected override IComposerTask OnActivate()
        {
            return base.BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new PdpAddressIpVersion6Composer();
        }
    }
}
