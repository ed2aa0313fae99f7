namespace NORRIRA.Refinement.Quavilor
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Registers the shared IPv4 PDP address composer for the Quavilor binary log, with no handlers
	/// of its own.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
    public class PdpAddressIpVersion4Composer : Refinement.Shared.PdpAddressIpVersion4Composer
    {
        protected override IComposerTask OnActivate()
        {
            return base.BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new PdpAddressIpVersion4Composer();
        }
    }
}
