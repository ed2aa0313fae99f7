/*
 * Offers a task for derived composers to use: it receives equipment disconnect elements and closes
 * the inherited EV-DO reverse link packet count at each element's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoReverseLinkPacketCountComposer : NORRIRA.InformationElement.EvdoReverseLinkPacketCountComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // A single Receive, not wrapped in a choice, so it matches only equipment
                // disconnect elements.
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // No validity check: every matching disconnect closes the value.
            CreateOutOfContext(ie.UtcTime);
        }

        protected EvdoReverseLinkPacketCountComposer()
            : base()
        { }
    }
}
