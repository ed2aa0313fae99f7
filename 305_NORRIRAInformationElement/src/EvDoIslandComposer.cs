using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer for the EVDO Island event.
    ///</summary>
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.Event_EVDO_Island)]
    public abstract class EvDoIslandComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Composes an EvdoIsland event and sends it into the system.
        /// </summary>
        /// <param name="utcTime">The event timestamp.</param>
        protected void Create(UtcTime utcTime)
        {
            Send(new EvDoIsland(utcTime, ProviderInstanceIdentity));
        }
    }
}
