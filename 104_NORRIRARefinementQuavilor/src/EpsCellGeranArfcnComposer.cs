using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Quavilor variant with no message handling of its own. It runs only the shared composer task.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class EpsCellGeranArfcnComposer : Shared.EpsCellGeranArfcnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsCellGeranArfcnComposer();
        }
    }
}
