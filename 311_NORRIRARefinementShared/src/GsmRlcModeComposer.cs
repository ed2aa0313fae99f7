/*
 * Derives the GSM RLC mode feature from packet downlink assignment messages and ends the feature
 * on equipment disconnect. The shared task sends disconnects to CreateOutOfContext and sends
 * assignment messages to a decoding step. A value is emitted only when a message decodes and
 * carries the optional escape part, whose RLC mode, cast to int, becomes the feature value.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Base class to compute the feature GsmRlcMode.
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnectInformationElement)]
    [ComposerDependency(IdentityRepository.MessageIdentity.PacketDownlinkAssignmentMessage)]
    public abstract class GsmRlcModeComposer:NORRIRA.InformationElement.GsmRlcModeComposer
    {
        /// <summary>
        /// The shared composer task.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnectInformationElement),
                        (EquipmentDisconnect ie) => OnEquipmentDisconnect(ie)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable msg) => msg.IsMessage(IdentityRepository.MessageIdentity.PacketDownlinkAssignmentMessage),
                        (PacketDownlinkAssignment msg) => OnPacketDownlinkAssignment(msg))                        
                    );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnPacketDownlinkAssignment(PacketDownlinkAssignment msg)
        {
            // TryDecodeMessage is tested first, so the escape part is read only from a decoded
            // message. If decoding fails or the part is absent, nothing is created and the feature
            // is not marked out of context either.
            if (msg.TryDecodeMessage() && msg.DistPart.AddrPart.OptionalMSG_ESCAPE != null)
            {
                base.Create(msg.UtcTime, (int)msg.DistPart.AddrPart.OptionalMSG_ESCAPE.RlcMode);
            }
        }
    }
}
