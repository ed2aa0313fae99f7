/*
 * Ends the current context whenever an EquipmentDisconnect element arrives, emitting an
 * out-of-context marker stamped with that element's UTC time. Derived composers get the receive
 * step through SharedComposerTask, and OnEquipmentDisconnect relies on the inherited
 * CreateOutOfContext.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsPuschHarqMaxTransmissionsComposer : NORRIRA.InformationElement.EpsPuschHarqMaxTransmissionsComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Only one branch sits inside this Choice, matched by the EquipmentDisconnect
                // identity check.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
