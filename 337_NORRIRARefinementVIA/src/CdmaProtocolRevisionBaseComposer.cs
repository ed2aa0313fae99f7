/*
 * Registers the VIA line producer for protocol revision base without handling any VIA message of
 * its own. OnActivate offers only the base task, and OnCreateDefault returns a fresh instance.
 */
namespace NORRIRA.Refinement.VIA
{
    using IdentityRepository;
    using Refinement.Composer;
    using Domain.Refinement;

    [ComposerProducerIdentity(ProducerIdentity.ViaLine)]
    public class CdmaProtocolRevisionBaseComposer : Shared.CdmaProtocolRevisionBaseComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaProtocolRevisionBaseComposer();
        }
    }
}
