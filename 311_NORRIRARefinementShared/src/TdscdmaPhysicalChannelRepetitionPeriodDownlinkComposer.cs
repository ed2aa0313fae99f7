/*
 * Gives derived downlink repetition-period composers a BaseComposerTask: a Choice holding one
 * Receive that matches only the equipment-disconnect element. Its handler passes that element's
 * timestamp to CreateOutOfContext, and the single dependency attribute names the same element.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaPhysicalChannelRepetitionPeriodDownlinkComposer
        : NORRIRA.InformationElement.TdscdmaPhysicalChannelRepetitionPeriodDownlinkComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>((ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
