/*
 * Emits the GSM control acknowledgement type from the cell options of System Information 13
 * messages that decode and carry the no-PBCCH branch. A valid equipment disconnect marks the value
 * out of context, and BaseComposerTask is exposed to derived classes as their task.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.AnyOtaSystemInformation13)]
    [ComposerDependency(InformationElementIdentity.AnyEquipmentDisconnect)]
    public abstract class GsmControlAckTypeComposer : NORRIRA.InformationElement.GsmControlAckTypeComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                              ComposerTaskBuilder.Receive<SystemInformation13>(msg => msg.IsMessage(MessageIdentity.AnyOtaSystemInformation13), OnSystemInformation13Message),
                              ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.AnyEquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnSystemInformation13Message(SystemInformation13 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Without a successful decode and all three optional levels present, neither a
                // value nor an out-of-context mark is produced.
                if ((msg.RestOctets != null) && (msg.RestOctets.OptionalSI13 != null) && (msg.RestOctets.OptionalSI13.OptionalNO_PBCCH != null))
                {
                    Byte controlAckType = msg.RestOctets.OptionalSI13.OptionalNO_PBCCH.CellOptions.ControlAckType;

                    // A byte of 0 is passed through, and every other byte, such as 2, is reported
                    // as 1.
                    if (controlAckType == 0)
                        this.CreateIfChanged(msg.UtcTime, 0);
                    else
                        this.CreateIfChanged(msg.UtcTime, 1);
                }
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect that fails IsValid is ignored.
            if (ie.IsValid())
                this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
