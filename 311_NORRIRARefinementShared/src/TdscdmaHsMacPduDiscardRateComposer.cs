/*
 * Adds equipment-disconnect handling to a TdscdmaHsMacPduDiscardRateComposer. BaseComposerTask
 * builds a choice with a single receiver that matches EquipmentDisconnect elements and routes them
 * to a private handler. The handler creates an out-of-context value at the disconnect's UTC time.
 * The property is protected and non-virtual, so derived composers can use the task but not replace
 * it.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHsMacPduDiscardRateComposer : NORRIRA.InformationElement.TdscdmaHsMacPduDiscardRateComposer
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
