using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using SharedInformationElements = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Only tags the shared composer with the Qualcomm producer identity. It has no handlers of its
    /// own and declares no message dependencies.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsBearerAssociatedDefaultBearerIdentityComposer : SharedInformationElements.EpsBearerAssociatedDefaultBearerIdentityComposer
    {
        /// <summary>
        /// Activate Qualcomm composer task
        /// </summary>
        /// <returns>Returns the task for Qualcomm composer</returns>
        protected override IComposerTask OnActivate()
        {
            return this.SharedComposerTask;
        }

        /// <summary>
        /// Instantiate default instance of Qualcomm EPS Bearer Associated Default Bearer
        /// Identity
        /// </summary>
        /// <returns>Default composer object</returns>
        protected override IComposer OnCreateDefault()
        {
            // Each default is a new object, so no state is carried between instances.
            return new EpsBearerAssociatedDefaultBearerIdentityComposer();
        }
    }
}
