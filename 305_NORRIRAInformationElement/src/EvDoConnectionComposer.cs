using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer for the events related to EVDO connection attempt.
    /// </summary>
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.Event_EVDO_Connection_Failure)]
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.Event_EVDO_Connection_Success)]
    public abstract class EvDoConnectionComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Composes an EvDoConnectionSuccess event and sends it into the system.
        /// </summary>
        /// <param name="utcTime">The event timestamp.</param>
        protected void CreateConnectionSuccess(UtcTime utcTime)
        {
            Send(new EvDoConnectionSuccess(utcTime, ProviderInstanceIdentity));
        }

        /// <summary>
        /// Composes an EvDoConnectionFailure event and sends it into the system.
        /// </summary>
        /// <param name="utcTime">The event timestamp.</param>
        protected void CreateConnectionFailure(UtcTime utcTime, NORRIRA.Refinement.Utility.EvDoConnectionAttemptResultInformation value)
        {
            Send(new EvDoConnectionFailure(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
