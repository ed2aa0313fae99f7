/*
 * Gives CDMA RDCCH MuxPdu composers a task that reacts to equipment disconnects. The same
 * one-branch Choice is built in two places, the BaseComposerTask property and the OnActivate
 * override. Each is a Receive step filtered on the EquipmentDisconnect identity and sent to
 * OnEquipmentDisconnect, which calls the inherited CreateOutOfContext with the disconnect's
 * UtcTime.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer implementation for <see cref="CdmaRdcchMuxPdu">CDMA RDCCH MuxPdu</see> information elements.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaRdcchMuxPduComposer : NORRIRA.InformationElement.CdmaRdcchMuxPduComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>
                    (ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Returns a new Choice built apart from BaseComposerTask, so a change to one of them does
        /// not carry over to the other.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                   ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>
                       (ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // There is no validity check, so every disconnect the predicate matches triggers this
            // call.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
