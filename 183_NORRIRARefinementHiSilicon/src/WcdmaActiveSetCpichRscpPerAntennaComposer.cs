/*
 * Registers the shared per-antenna active-set CPICH RSCP composer for the HiSilicon producer
 * without adding message handling of its own, since the choice holds only the base composer task.
 */
using NORRIRA.Refinement.Shared.ActiveSet;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity (ProducerIdentity.HiSilicon)]
    public class WcdmaActiveSetCpichRscpPerAntennaComposer : Shared.ActiveSet.WcdmaActiveSetCpichRscpPerAntennaComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaActiveSetCpichRscpPerAntennaComposer();
        }
    }
}
