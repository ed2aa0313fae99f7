/*
 * Adds disconnect handling to the inherited uplink power control composer: BaseComposerTask
 * listens only for EquipmentDisconnect elements, and each one leads to an out-of-context result at
 * the disconnect's UTC time.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using IE = NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaTxPowerControlUplinkComposer : NORRIRA.InformationElement.TdscdmaTxPowerControlUplinkComposer
    {
        protected TdscdmaTxPowerControlUplinkComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Uses the disconnect element's own timestamp, so the out-of-context mark falls at the
        /// same moment as the disconnect.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
