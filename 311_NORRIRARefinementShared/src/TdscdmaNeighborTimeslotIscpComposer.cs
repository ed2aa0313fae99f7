/*
 * Abstract base for neighbor timeslot ISCP composers whose shared task listens for two events.
 * TdscdmaNeighborCpi messages are only stored, while equipment disconnects mark the output out of
 * context. The stored CPI is exposed to derived classes through LatestTdscdmaNeighborCpi.
 */
using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentities.TdscdmaNeighborCpi)]
    [ComposerDependency(InformationElementIdentities.EquipmentDisconnect)]
    public abstract class TdscdmaNeighborTimeslotIscpComposer : NORRIRA.InformationElement.TdscdmaNeighborTimeslotIscpComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.
                           Choice(ComposerTaskBuilder.Receive<TdscdmaNeighborCpi>(ie => ie.IsInformationElement(InformationElementIdentities.TdscdmaNeighborCpi), OnTdscdmaNeighborCpi),
                                  ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentities.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Null until the first CPI event arrives; each later event replaces it, and a disconnect
        /// does not clear it.
        /// </summary>
        protected TdscdmaNeighborCpi LatestTdscdmaNeighborCpi { get; private set; }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnTdscdmaNeighborCpi(TdscdmaNeighborCpi ie)
        {
            LatestTdscdmaNeighborCpi = ie;
        }
    }
}
