/*
 * Lets derived composers emit AuthenticationFailure events stamped with the composer's provider
 * identity.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.Utility.Event.Misc;

    [ComposesInformationElement((InformationElementIdentity)114933u)]
    public abstract class AuthenticationFailureComposer : Composer
    {
        /// <summary>
        /// Every call sends a new event; nothing is filtered or remembered between calls.
        /// </summary>
        protected void Create(UtcTime utcTime, AuthenticationFailureInformation value)
        {
            Send(new AuthenticationFailure(utcTime, base.ProviderInstanceIdentity, value));
        }
    }
}
