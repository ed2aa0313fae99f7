/*
 * Gives derived TdscdmaTransportChannelBlerTotalDownlink composers a disconnect handler.
 * BaseComposerTask offers a choice with one branch that sends EquipmentDisconnect elements to
 * OnEquipmentDisconnect, which marks the value out of context at the disconnect's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.TdscdmaTransportChannelIdentityDownlink)]
    public abstract class TdscdmaTransportChannelBlerTotalDownlinkComposer : NORRIRA.InformationElement.TdscdmaTransportChannelBlerTotalDownlinkComposer
    {
        /// <summary>
        /// Virtual, so a subclass may return a different task, for instance one with more branches.
        /// Each read builds a new task.
        /// </summary>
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

        protected virtual void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
