namespace NORRIRA.Refinement.Quavilor
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Quavilor registration of the shared uplink link quality composer. The choice wraps only the
	/// base task, with no Quavilor handler.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
    public class EgprsLinkQualityControlUplinkComposer : Shared.EgprsLinkQualityControlUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EgprsLinkQualityControlUplinkComposer();
        }
    }
}
