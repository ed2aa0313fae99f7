/*
 * Abstract base for composers that emit this event. Subclasses call Create with a time and a
 * Duration, and Create builds the event with the composer's ProviderInstanceIdentity and passes it
 * to Send.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.SrvccHandoverUserPlaneInterruptionTime)]
    public abstract class SrvccHandoverUserPlaneInterruptionTimeComposer : Composer
    {
        protected void Create(UtcTime utcTime, Duration value)
        {
            Send(new SrvccHandoverUserPlaneInterruptionTime(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
