/*
 * Adds equipment-disconnect handling to a TdscdmaHsMacPduAverageSizeComposer. BaseComposerTask
 * returns a one-branch choice that receives elements identified as EquipmentDisconnect and calls
 * the private handler. The handler creates an out-of-context value stamped with the disconnect's
 * UTC time. Derived composers get the task from the protected, non-virtual property and cannot
 * override it.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHsMacPduAverageSizeComposer : NORRIRA.InformationElement.TdscdmaHsMacPduAverageSizeComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice<IComposerTask>(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        delegate (IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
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
