/*
 * Builds a list of UTRA TDD high reselection thresholds from each decoded LTE system information
 * block 6. The list holds one entry for each TDD carrier that carries a threshold, doubled into a
 * byte. The value is marked out of context on equipment disconnect, on a radio technology that is
 * not an in-context LTE value, or on a block whose TDD carrier sequence yields no threshold.
 * OnActivate routes the three inputs to their handlers, and OnCreateDefault supplies new
 * instances.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.ActiveSet;
using NORRIRA.InformationElement.DeviceIdentities;
using NORRIRA.InformationElement.Event;
using NORRIRA.InformationElement.Finger;
using NORRIRA.InformationElement.GprsChannel;
using NORRIRA.InformationElement.GprsMeasurement;
using NORRIRA.InformationElement.Hspa;
using NORRIRA.InformationElement.IntersystemNeighbor;
using NORRIRA.InformationElement.Internal;
using NORRIRA.InformationElement.Neighbor;
using NORRIRA.InformationElement.NetworkParameters;
using NORRIRA.InformationElement.Position;
using NORRIRA.InformationElement.RadioMeasurement;
using NORRIRA.InformationElement.RandomAccess;
using NORRIRA.InformationElement.Scanning;
using NORRIRA.InformationElement.ServingAndNeighbor;
using NORRIRA.InformationElement.ServingCell;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.InformationElement.ServingInterference;
using NORRIRA.InformationElement.SpeechQuality;
using NORRIRA.InformationElement.UeState;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Dependency containers in the hierarchy have to be specified
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlock6)]
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public sealed class EpsCellTddThresholdXHighUtraComposer : NORRIRA.InformationElement.EpsCellTddThresholdXHighUtraComposer
    {
        /// <summary>
        /// Handles the activation logically, event subscription
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Identity predicates keep the handlers from seeing elements or messages that share a
            // type but not the identity.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    ie => 
                        ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect
                ),
                ComposerTaskBuilder.Receive<RadioTechnology>
                (
                    ie => 
                        ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnologyChange
                ),
                ComposerTaskBuilder.Receive<EpsSystemInformationBlock6>
                (
                    msg => 
                        msg.IsMessage(MessageIdentity.EpsSystemInformationBlock6),
                    OnEpsSystemInformationBlock6
                )
            );
        }

        /// <summary>
        /// Called when a new instance is created to make it unique
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new composer; this class has no fields of its own to carry over.
            return new EpsCellTddThresholdXHighUtraComposer();
        }

        /// <summary>
        /// Called when the EquipmentDisconnect information element is received
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Ends the context at the disconnect element's time.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Called when the EpsSystemInformationBlockType6 message is received
        /// </summary>
        private void OnEpsSystemInformationBlock6(EpsSystemInformationBlock6 msg)
        {
            // A failed decode, a missing Sib6, a missing TDD list, or a list without its sequence
            // all return with no output. Only a present sequence can change the value.
            if (msg.TryDecodeMessage())
            {
                if (msg.Sib6 != null)
                {
                    if (msg.Sib6.OptionalcarrierFreqListUTRA_TDD != null)
                    {
                        if (msg.Sib6.OptionalcarrierFreqListUTRA_TDD._sequence_1 != null)
                        {
                            // The list is built anew for each message, so thresholds from earlier
                            // blocks are never mixed in.
                            List<byte> carriers = new List<byte>();
                            // Carrier order is kept, and carriers without threshX_High are
                            // skipped, so the list can be shorter than the sequence.
                            foreach (var current in msg.Sib6.OptionalcarrierFreqListUTRA_TDD._sequence_1)
                            {
                                if (current.threshX_High != null)
                                {
                                    // Doubles the threshold before the byte cast. For example, a
                                    // threshold of 6 is stored as 12, and carriers with thresholds
                                    // 3 and 10 give [6, 20].
                                    carriers.Add((byte)(current.threshX_High.ReselectionThreshold * 2));
                                }
                            }
                            // A sequence where no carrier has a threshold, including an empty one,
                            // ends the context at the message time rather than publishing an empty
                            // list.
                            if (carriers.Count > 0)
                            {
                                CreateIfChanged(msg.UtcTime, carriers);
                                return;
                            }
                            else
                            {
                                CreateOutOfContext(msg.UtcTime); return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when the radio technology change information element is received
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Only an in-context LTE element leaves the output alone. Other technologies, and null
            // or out-of-context elements, end the context at the element's time.
            if (ie.IsNotNullAndInContext())
            {
                if (ie.Value != IdentityRepository.RadioTechnology.Lte)
                {
                    CreateOutOfContext(ie.UtcTime); return;
                }
                else
                {
                    return;
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }
        }
    }
}
