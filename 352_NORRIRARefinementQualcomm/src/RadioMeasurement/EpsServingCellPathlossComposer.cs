/*
 * Qualcomm variant of the shared serving-cell pathloss composer with no message handlers of its
 * own: activation returns the base task and default creation makes a new instance.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsServingCellPathlossComposer : Shared.EpsServingCellPathlossComposer
    {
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
