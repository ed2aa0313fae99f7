/*
 * Turns the priority access threshold of System Information 13 messages into a
 * PriorityAccessThrValue, reading it only when the message decodes and its no-PBCCH branch is
 * present. A valid equipment disconnect marks the value out of context, and derived classes take
 * their task from BaseComposerTask.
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
    [ComposerDependency(InformationElementIdentity.AnyEquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.AnyOtaSystemInformation13)]
    public abstract class PriorityAccessThrComposer : NORRIRA.InformationElement.PriorityAccessThrComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // The two receivers name the same message and element identities as the dependency
                // attributes on the class.
                return ComposerTaskBuilder.Choice(
                              ComposerTaskBuilder.Receive<SystemInformation13>(msg => msg.IsMessage(MessageIdentity.AnyOtaSystemInformation13), OnSystemInformation13),
                              ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.AnyEquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnSystemInformation13(SystemInformation13 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A failed decode or a missing optional branch produces nothing, so the current
                // output is neither refreshed nor marked out of context.
                if ((msg.RestOctets != null) && (msg.RestOctets.OptionalSI13 != null) && (msg.RestOctets.OptionalSI13.OptionalNO_PBCCH != null))
                {
                    Byte priorityAccessThr = msg.RestOctets.OptionalSI13.OptionalNO_PBCCH.PriorityAccessThr;

                    // Threshold bytes 3 to 6 map to the class with the same number.
                    switch (priorityAccessThr)
                    {
                        case 0:
                            // A threshold of 0 is reported as NotUsed.
                            this.CreateIfChanged(msg.UtcTime, PriorityAccessThrValue.NotUsed);
                            break;
                        case 1:
                            this.CreateIfChanged(msg.UtcTime, PriorityAccessThrValue.Class1);
                            break;
                        case 2:
                            this.CreateIfChanged(msg.UtcTime, PriorityAccessThrValue.Class1);
                            break;
                        case 3:
                            this.CreateIfChanged(msg.UtcTime, PriorityAccessThrValue.Class3);
                            break;
                        case 4:
                            this.CreateIfChanged(msg.UtcTime, PriorityAccessThrValue.Class4);
                            break;
                        case 5:
                            this.CreateIfChanged(msg.UtcTime, PriorityAccessThrValue.Class5);
                            break;
                        case 6:
                            this.CreateIfChanged(msg.UtcTime, PriorityAccessThrValue.Class6);
                            break;
                        default:
                            // Any byte above 6, for example 7, falls back to NotUsed instead of
                            // failing.
                            this.CreateIfChanged(msg.UtcTime, PriorityAccessThrValue.NotUsed);
                            break;
                    }
                }
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Only a disconnect that passes IsValid ends the value.
            if (ie.IsValid())
                this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
