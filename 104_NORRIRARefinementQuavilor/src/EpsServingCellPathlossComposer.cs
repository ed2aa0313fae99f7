using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Quavilor variant with no message handling of its own. It runs only the base composer task.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class EpsServingCellPathlossComposer : Shared.EpsServingCellPathlossComposer
    {
        public EpsServingCellPathlossComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellPathlossComposer();
        }
    }
}
