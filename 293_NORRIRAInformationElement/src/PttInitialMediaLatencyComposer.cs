/*
 * Abstract composer registered for both the initial media start element and the playout-started
 * element. Subclasses call CreateStart and CreatePlayoutStarted, and each call sends a new element
 * with the event timestamp, this composer's provider identity and a UtcTime value. The methods
 * keep no state and do not check the order of the two calls.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(InformationElementIdentity.PttInitialMediaStart)]
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(InformationElementIdentity.PttInitialMediaPlayoutStarted)]
    public abstract class PttInitialMediaLatencyComposer : Composer
    {
        protected void CreateStart(UtcTime utcTime, UtcTime value)
        {
            Send(new PttInitialMediaStart(utcTime, this.ProviderInstanceIdentity, value));
        }

        protected void CreatePlayoutStarted(UtcTime utcTime, UtcTime value)
        {
            Send(new PttInitialMediaPlayoutStarted(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
