/*
 * Base for composers of PS RAB channel rate switch events. Subclasses pass a time and a
 * PsRabChannelRateSwitchInformation to CreateComplete or CreateFailure, which builds the matching
 * event with the composer's ProviderInstanceIdentity and hands it to Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// One identity for each Create method.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.NePsRabChannelRateSwitchComplete)]
    [ComposesInformationElement(InformationElementIdentity.NePsRabChannelRateSwitchFailure)]
    public abstract class PsRabChannelRateSwitchComposer : Refinement.Composer.Composer
    {
        protected void CreateComplete(UtcTime utcTime, PsRabChannelRateSwitchInformation value)
        {
            Send(new PsRabChannelRateSwitchComplete(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateFailure(UtcTime utcTime, PsRabChannelRateSwitchInformation value)
        {
            Send(new PsRabChannelRateSwitchFailure(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
