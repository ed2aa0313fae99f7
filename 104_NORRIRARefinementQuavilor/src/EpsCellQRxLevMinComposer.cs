using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Quavilor variant with no message handling of its own. It runs only the base composer task.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class EpsCellQRxLevMinComposer : Shared.EpsCellQRxLevMinComposer
    {
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsCellQRxLevMinComposer();
        }
    }
}
