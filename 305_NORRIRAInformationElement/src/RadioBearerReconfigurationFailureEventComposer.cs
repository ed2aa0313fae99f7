/*
 * Base for composers that emit radio bearer reconfiguration failure events. Subclasses call Create
 * with a time and a FailureCauseWithProtErrValue, which sends the event stamped with the
 * composer's ProviderInstanceIdentity.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.NeRadioBearerReconfigurationFailureEvent)]
    public abstract class RadioBearerReconfigurationFailureEventComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// The constructor is protected, so only subclasses can build a composer.
        /// </summary>
        protected RadioBearerReconfigurationFailureEventComposer()
        {}

        protected void Create(UtcTime utcTime, FailureCauseWithProtErrValue value)
        {
            Send(new RadioBearerReconfigurationFailureEvent(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
