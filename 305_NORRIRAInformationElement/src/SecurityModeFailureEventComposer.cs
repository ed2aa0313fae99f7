/*
 * Lets derived composers send a security mode failure event built from a time and a failure cause.
 * Each event carries this composer's ProviderInstanceIdentity.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.SecurityModeFailureEvent)]
    public abstract class SecurityModeFailureEventComposer : Composer
    {
    
        protected void Create(UtcTime utcTime, FailureCauseWithProtErrValue value)
        {
            Send(new SecurityModeFailureEvent(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
