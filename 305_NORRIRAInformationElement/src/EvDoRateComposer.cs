using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer for the rate related events.
    /// </summary>
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.Event_EVDO_dynamic_rate)]
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.Event_EVDO_fixed_rate)]
    public abstract class EvDoRateComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Composes a EvDoDynamicRate event and sends it into the system.
        /// </summary>
        /// <param name="utcTime">The event timestamp.</param>
        protected void CreateEvDoDynamicRate(UtcTime utcTime)
        {
            Send(new EvDoDynamicRate(utcTime, ProviderInstanceIdentity));
        }

        /// <summary>
        /// Composes a EvDoFixedRate event and sends it into the system.
        /// </summary>
        /// <param name="utcTime">The event timestamp.</param>
        protected void CreateEvDoFixedRate(UtcTime utcTime)
        {
            Send(new NORRIRA.InformationElement.EvDoFixedRate(utcTime, ProviderInstanceIdentity));
        }
    }
}
