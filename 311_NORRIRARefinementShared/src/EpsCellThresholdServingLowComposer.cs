/*
 * Publishes the LTE serving-cell low reselection threshold from each decoded system information
 * block 3, doubled into a byte. The value is marked out of context on equipment disconnect, or
 * when the radio technology is not an in-context LTE value. OnActivate routes the three inputs to
 * their handlers, and OnCreateDefault supplies new instances.
 */
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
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
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Dependency containers in the hierarchy have to be specified
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlock3)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsCellThresholdServingLowComposer : NORRIRA.InformationElement.EpsCellThresholdServingLowComposer
    {
        /// <summary>
        /// Handles the activation logically, event subscription
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each receiver checks the identity before its handler runs, so only the disconnect
            // element, the radio technology element and block 3 reach this class.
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
                ComposerTaskBuilder.Receive<EpsSystemInformationBlock3>
                (
                    msg => 
                        msg.IsMessage(MessageIdentity.EpsSystemInformationBlock3),
                    OnEpsSystemInformationBlock3
                )
            );
        }

        /// <summary>
        /// Called when a new instance is created to make it unique
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new composer; this class has no fields of its own to carry over.
            return new EpsCellThresholdServingLowComposer();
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
        /// Called when the EpsSystemInformationBlockType3 message is received
        /// </summary>
        private void OnEpsSystemInformationBlock3(EpsSystemInformationBlock3 msg)
        {
            // A failed decode, a missing Sib3 or a missing threshServingLow produces no output. So
            // a block that lacks the threshold does not end the context, unlike the list-based
            // composers, which end it when no carrier qualifies.
            if (msg.TryDecodeMessage())
            {
                if (msg.Sib3 != null)
                {
                    if (msg.Sib3.threshServingLow != null)
                    {
                        // Doubles the threshold before the byte cast; for example, a threshold of
                        // 4 is published as 8.
                        CreateIfChanged(msg.UtcTime, (byte)(msg.Sib3.threshServingLow.ReselectionThreshold * 2));
                    }
                }
            }
        }

        /// <summary>
        /// Called when the radio technology change information element is received
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Only an in-context LTE value keeps the current output. A non-LTE value, or a null or
            // out-of-context element, ends the context at the element's time.
            if (ie.IsNotNullAndInContext())
            {
                if (ie.Value != IdentityRepository.RadioTechnology.Lte)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
                else
                {
                    return;
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
