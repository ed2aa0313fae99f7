/*
 * Emits a GSM access burst type taken from the cell options of decoded System Information 13
 * messages that carry the no-PBCCH branch. A valid equipment disconnect marks the value out of
 * context, and derived classes get their task from BaseComposerTask.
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
    public abstract class GsmAccessBurstTypeComposer : NORRIRA.InformationElement.GsmAccessBurstTypeComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new Choice is built on every read of the property.
                return ComposerTaskBuilder.Choice(
                              ComposerTaskBuilder.Receive<SystemInformation13>(msg => msg.IsMessage(MessageIdentity.AnyOtaSystemInformation13), OnSystemInformation13Message),
                              ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.AnyEquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnSystemInformation13Message(SystemInformation13 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A failed decode or a missing rest-octet branch makes no call at all.
                if ((msg.RestOctets != null)
                    && (msg.RestOctets.OptionalSI13 != null)
                    && (msg.RestOctets.OptionalSI13.OptionalNO_PBCCH != null))
                {
                    Byte accessBurstType = msg.RestOctets.OptionalSI13.OptionalNO_PBCCH.CellOptions.AccessBurstType;

                    // The field is collapsed to two values: 0 stays 0, and any nonzero value, for
                    // example 3, becomes 1.
                    if (accessBurstType == 0)
                        this.CreateIfChanged(msg.UtcTime, 0);
                    else
                        this.CreateIfChanged(msg.UtcTime, 1);
                }
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid())
                this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
