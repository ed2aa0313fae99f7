/*
 * Qualcomm-tagged variant of the shared serving CPICH Tx power composer that adds no handling of
 * its own: activation returns the inherited task and defaults create a fresh instance.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class WcdmaServingCpichTxPowerComposer : Refinement.Shared.RadioMeasurement.WcdmaServingCpichTxPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaServingCpichTxPowerComposer();
        }
    }
}
