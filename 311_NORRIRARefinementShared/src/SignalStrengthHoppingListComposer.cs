/*
 * Marks the signal strength hopping list of the base composer out of context when a handover
 * command decodes or an equipment disconnect element arrives; BaseComposerTask routes each of
 * these two inputs to its handler.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.HandoverCommands)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class SignalStrengthHoppingListComposer : NORRIRA.InformationElement.SignalStrengthHoppingListComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return
                    ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<HandoverCommand>(msg => msg.IsMessage(MessageIdentity.HandoverCommands),
                                                                     OnHandoverCommandMessage),
                        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                      OnEquipmentDisconnect));
            }
        }

        private void OnHandoverCommandMessage(HandoverCommand msg)
        {
            // A handover command that fails to decode is ignored, while an equipment disconnect
            // acts unconditionally.
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
