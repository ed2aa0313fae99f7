using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// This is the Qualcomm variant. It adds no message handling of its own, and all work is done
    /// by the shared bearer throughput task.
    /// </summary>
    [ComposerProducerIdentityAttribute(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class EpsRlcTotalThroughputUplinkComposer : Shared.EpsRlcTotalThroughputUplinkComposer
    {
        /// <summary>
        /// Called when this Composer is activated.
        /// </summary>
        /// <returns> The IComposerTask that was created </returns>
        protected override IComposerTask OnActivate()
        {
            // Only the uplink radio bearer throughput task is offered. Unlike the RLP composers
            // here, there is no BaseComposerTask in this choice.
            return ComposerTaskBuilder.Choice(
                EpsRlcRadioBearerThroughputUplinkComposerTask);
        }

        /// <summary>
        /// Create the default task used to create an instance of this composer
        /// if the plugin framework is unable to create the composer.
        /// </summary>
        /// <returns> The default composer </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRlcTotalThroughputUplinkComposer();
        }
    }
}
