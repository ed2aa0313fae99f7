/*
 * Gives a TD-SCDMA RLC radio bearer id composer a task that answers each equipment disconnect
 * element by emitting an out-of-context output at the disconnect's UTC time.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaRlcRadioBearerIdComposer : NORRIRA.InformationElement.TdscdmaRlcRadioBearerIdComposer
    {
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            //create out information element
            this.CreateOutOfContext(ie.UtcTime);
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each read returns a new one-branch choice whose predicate checks the element's
                // identity for EquipmentDisconnect before the typed handler runs.
                return ComposerTaskBuilder.Choice(new IComposerTask[]{
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((NORRIRA.DataModel.IIdentifiable ie) => (ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)),
                    OnEquipmentDisconnect)});
            }
        }
    }
}
