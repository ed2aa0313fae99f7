using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer for the events related to the establishment of an EVDO Session.
    /// </summary>
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.Event_EVDO_Session_Failure)]
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.Event_EVDO_Session_Success)]
    public abstract class EvDoSessionComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Composes an EvDoSessionFailure event and sends it into the system.
        /// </summary>
        /// <param name="utcTime">The event timestamp.</param>
        /// <param name="value">The failure cause.</param>
        protected void CreateEvDoSessionFailure(UtcTime utcTime, EvdoSessionFailureValue value)
        {
            Send(new EvDoSessionFailure(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Composes an EvDoSessionSuccess event and sends it into the system.
        /// </summary>
        /// <param name="utcTime">The event timestamp.</param>
        protected void CreateEvDoSessionSuccess(UtcTime utcTime)
        {
            Send(new EvDoSessionSuccess(utcTime, ProviderInstanceIdentity));
        }
    }
}
