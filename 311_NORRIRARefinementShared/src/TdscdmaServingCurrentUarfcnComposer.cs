/*
 * Base for TD-SCDMA serving current UARFCN composers. SharedComposerTask receives
 * EquipmentDisconnect elements and marks the value out of context at the disconnect time.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaServingCurrentUarfcnComposer
        : NORRIRA.InformationElement.TdscdmaServingCurrentUarfcnComposer
    {
        protected virtual IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), 
                    OnEquipmentDisconnect);
            }
        }

        /// <summary>
        /// Private, so an override of SharedComposerTask must bring its own disconnect handling.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
