/*
 * Invalidates the UE transmit power output at the time of every disconnect element. Both
 * BaseComposerTask and OnEquipmentDisconnect are virtual, so a derived composer can route further
 * elements through the choice or react to a disconnect differently.
 */
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Refinement.Shared
{
    [Composer.ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaUeTxPowerComposer : NORRIRA.InformationElement.TdscdmaUeTxPowerComposer
    {
        protected virtual Composer.IComposerTask BaseComposerTask
        {
            get
            {
                return Composer.ComposerTaskBuilder.Choice(
                   Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                   );
            }
        }

        /// <summary>
        /// An override that drops the CreateOutOfContext call leaves the last reported transmit
        /// power current after a disconnect.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
