/*
 * Base for composers that emit StreamingState events. Create pairs the time and this provider's
 * identity with the state value and passes the event to Send.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.StreamingStateIdentity)]
    public abstract class StreamingStateComposer : Composer
    {
        protected void Create(UtcTime utcTime, StreamingStateValue value)
        {
            Send(new StreamingState(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
