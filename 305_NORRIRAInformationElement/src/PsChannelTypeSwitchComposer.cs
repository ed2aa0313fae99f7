/*
 * Base for composers of PS channel type switch events. Subclasses call CreateComplete or
 * CreateFailure with a time and a switch type, and each method builds that event with the
 * composer's ProviderInstanceIdentity and passes it to Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Declares both identities emitted here, one for each Create method.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.NePsChannelTypeSwitchComplete)]
    [ComposesInformationElement(InformationElementIdentity.NePsChannelTypeSwitchFailure)]
    public abstract class PsChannelTypeSwitchComposer : Refinement.Composer.Composer
    {
        protected PsChannelTypeSwitchComposer()
        {}

        protected void CreateComplete(UtcTime utcTime, PsChannelTypeSwitchType value)
        {
            Send(new PsChannelTypeSwitchComplete(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateFailure(UtcTime utcTime, PsChannelTypeSwitchType value)
        {
            Send(new PsChannelTypeSwitchFailure(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
