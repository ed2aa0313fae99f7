/*
 * Gives Composer subclasses one helper for each soft handoff event. Each helper takes a UtcTime
 * and an EvdoHandoffInformation value, wraps them in the matching event stamped with the
 * composer's ProviderInstanceIdentity, and passes that event to Send. The class is abstract, so a
 * subclass decides when to call each helper and which one. The helpers keep no state of their own.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.Handoff;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The six identities declared here match the six Create methods below one to one.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.SoftHandoffComplete)]
    [ComposesInformationElement(InformationElementIdentity.SoftHandoff2Way)]
    [ComposesInformationElement(InformationElementIdentity.SoftHandoff3Way)]
    [ComposesInformationElement(InformationElementIdentity.SoftHandoff4Way)]
    [ComposesInformationElement(InformationElementIdentity.SoftHandoff5Way)]
    [ComposesInformationElement(InformationElementIdentity.SoftHandoff6Way)]
    public abstract class SoftHandoffComposer : Composer
    {
        /// <summary>
        /// Every helper has this shape and only the event type differs, so adding an event means
        /// adding both a method and its attribute.
        /// </summary>
        protected void CreateSoftHandoffComplete(UtcTime utcTime, EvdoHandoffInformation value)
        {
            Send(new SoftHandoffComplete(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateSoftHandoff2Way(UtcTime utcTime, EvdoHandoffInformation value)
        {
            Send(new SoftHandoff2Way(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateSoftHandoff3Way(UtcTime utcTime, EvdoHandoffInformation value)
        {
            Send(new SoftHandoff3Way(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateSoftHandoff4Way(UtcTime utcTime, EvdoHandoffInformation value)
        {
            Send(new SoftHandoff4Way(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateSoftHandoff5Way(UtcTime utcTime, EvdoHandoffInformation value)
        {
            Send(new SoftHandoff5Way(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateSoftHandoff6Way(UtcTime utcTime, EvdoHandoffInformation value)
        {
            Send(new SoftHandoff6Way(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
