/*
 * Gives derived TdscdmaTransportChannelCountUplink composers a disconnect handler.
 * BaseComposerTask offers a choice with one branch routing EquipmentDisconnect elements to
 * OnEquipmentDisconnect, which marks the count out of context at the disconnect's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.TdscdmaTransportChannelIdentityDownlink)]
    public abstract class TdscdmaTransportChannelCountUplinkComposer : NORRIRA.InformationElement.TdscdmaTransportChannelCountUplinkComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
                        OnEquipmentDisconnect
                    )
                );
            }
        }

        /// <summary>
        /// Virtual, so an override that skips the base call no longer marks the count out of
        /// context on disconnect.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
