using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Quavilor
{
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class EpsServingCellTrackingAreaCodeComposer : Shared.EpsServingCellTrackingAreaCodeComposer
    {
        /// <summary>
        /// There is no Quavilor-specific source here. The tracking area code comes only from the
        /// shared task.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return base.SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellTrackingAreaCodeComposer();
        }
    }
}
