/*
 * Ends the context of the CQI periodicity value when the equipment disconnects, and watches no
 * radio technology changes. Derived composers use SharedComposerTask, whose single receiver
 * matches EquipmentDisconnect items and calls CreateOutOfContext at their UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Declares the only identity SharedComposerTask receives.
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsCqiPeriodicityComposer : NORRIRA.InformationElement.EpsCqiPeriodicityComposer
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
