/*
 * Supplies derived composers with a base task whose only branch receives EquipmentDisconnect and
 * calls CreateOutOfContext at that element's UTC time.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoTxPowerAdjustComposer
        : NORRIRA.InformationElement.EvdoTxPowerAdjustComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // There is one branch only, and its predicate checks the same identity that the
                // ComposerDependency attribute declares.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                                       OnEquipmentDisconnect)
                                                );
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Uses the disconnect element's timestamp as the point for CreateOutOfContext.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
