/*
 * Adds equipment-disconnect handling to an HsCqiAverageComposer. BaseComposerTask builds a
 * one-branch choice that receives elements identified as EquipmentDisconnect and passes them to
 * OnEquipmentDisconnect, which creates an out-of-context value at the disconnect's UTC time. Both
 * members are virtual, so derived composers can extend or replace either one.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class HsCqiAverageComposer : NORRIRA.InformationElement.HsCqiAverageComposer
    {
        protected virtual IComposerTask BaseComposerTask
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

        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
