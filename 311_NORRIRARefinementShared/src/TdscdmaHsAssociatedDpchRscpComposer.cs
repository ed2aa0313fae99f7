/*
 * Adds equipment-disconnect handling to a TdscdmaHsAssociatedDpchRscpComposer. BaseComposerTask
 * returns a one-branch choice that receives elements identified as EquipmentDisconnect and hands
 * them to a private handler. The handler creates an out-of-context value stamped with the
 * disconnect's UTC time. The property is protected and non-virtual, so derived composers can use
 * it but not override it.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHsAssociatedDpchRscpComposer : NORRIRA.InformationElement.TdscdmaHsAssociatedDpchRscpComposer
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
