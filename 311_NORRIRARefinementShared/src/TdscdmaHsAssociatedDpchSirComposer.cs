/*
 * Adds equipment-disconnect handling to a TdscdmaHsAssociatedDpchSirComposer. BaseComposerTask
 * builds a choice with one receiver matching EquipmentDisconnect elements, which it passes to the
 * private handler. The handler creates an out-of-context value at the disconnect's UTC time. The
 * task is exposed through a protected, non-virtual property, so derived composers can use it but
 * not replace it.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHsAssociatedDpchSirComposer : NORRIRA.InformationElement.TdscdmaHsAssociatedDpchSirComposer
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
