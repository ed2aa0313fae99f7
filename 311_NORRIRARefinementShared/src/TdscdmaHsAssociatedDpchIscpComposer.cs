/*
 * Adds equipment-disconnect handling to a TdscdmaHsAssociatedDpchIscpComposer. BaseComposerTask
 * builds a choice with a single receiver that matches EquipmentDisconnect elements and routes them
 * to the private handler. The handler creates an out-of-context value at the disconnect's UTC
 * time. Derived composers reach the task through its protected, non-virtual property.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHsAssociatedDpchIscpComposer : NORRIRA.InformationElement.TdscdmaHsAssociatedDpchIscpComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice<IComposerTask>(
                  ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                      delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
                      OnEquipmentDisconnect
                 )
               );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
