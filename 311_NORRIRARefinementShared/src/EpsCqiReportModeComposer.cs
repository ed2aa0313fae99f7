/*
 * Ends the context of the CQI report mode value on every equipment disconnect. SharedComposerTask,
 * offered to derived composers, wraps one receiver in a choice. That receiver picks out
 * EquipmentDisconnect items by identity and passes each one to a handler that calls
 * CreateOutOfContext with the item's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsCqiReportModeComposer : NORRIRA.InformationElement.EpsCqiReportModeComposer
    {
        protected NORRIRA.Refinement.Composer.IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                        (EquipmentDisconnect ie) => OnEquipmentDisconnect(ie))
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
