/*
 * Abstract composer registered for both the in-call media start element and the playout-started
 * element. Subclasses report each moment through CreateStart or CreatePlayoutStarted, and each
 * call sends a new element with the event timestamp, this composer's provider identity and a
 * UtcTime value. Nothing here pairs the two calls or checks their order.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(InformationElementIdentity.PttIncallMediaStart)]
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(InformationElementIdentity.PttIncallMediaPlayoutStarted)]
    public abstract class PttIncallMediaLatencyComposer : Composer
    {
        protected void CreateStart(UtcTime utcTime, UtcTime value)
        {
            Send(new PttIncallMediaStart(utcTime, this.ProviderInstanceIdentity, value));
        }

        protected void CreatePlayoutStarted(UtcTime utcTime, UtcTime value)
        {
            Send(new PttIncallMediaPlayoutStarted(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
