/*
 * Publishes the cell's q-RxLevMinOffset from each decoded LTE system information block type 1. It
 * marks the value out of context when the equipment disconnects, or when the radio technology
 * element is not an in-context LTE value. OnActivate routes the disconnect element, the radio
 * technology element and the block to their handlers, and OnCreateDefault supplies new instances.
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
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlockType1)]
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public sealed class EpsCellQRxlevminOffsetComposer : NORRIRA.InformationElement.EpsCellQRxlevminOffsetComposer
    {
        /// <summary>
        /// Handles the activation logically, event subscription
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each receiver checks the identity before its handler runs, so only the disconnect
            // element, the radio technology element and block type 1 reach this class.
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
                ComposerTaskBuilder.Receive<EpsSystemInformationBlockType1>
                (
                    msg => 
                        msg.IsMessage(MessageIdentity.EpsSystemInformationBlockType1),
                    OnEpsSystemInformationBlockType1
                )
            );
        }

        /// <summary>
        /// Called when a new instance is created to make it unique
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new composer; this class has no fields of its own, so nothing is carried
            // over.
            return new EpsCellQRxlevminOffsetComposer();
        }

        /// <summary>
        /// Called when the EquipmentDisconnect information element is received
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Ends the context at the disconnect element's time, regardless of earlier block type
            // 1 values.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Called when the EpsSystemInformationBlockType1 message is received
        /// </summary>
        private void OnEpsSystemInformationBlockType1(EpsSystemInformationBlockType1 msg)
        {
            // A failed decode, or a block without the optional offset, makes no call here.
            // Omitting the field therefore does not end the context the way a disconnect does.
            if (msg.TryDecodeMessage())
            {
                var value = msg.Optionalq_RxLevMinOffset;
                if (value != null)
                {
                    // The value is passed as decoded, with no lookup or scaling, unlike the
                    // threshold composers, which double their input.
                    CreateIfChanged(msg.UtcTime, msg.Optionalq_RxLevMinOffset.Value);
                }
            }
        }

        /// <summary>
        /// Called when the radio technology change information element is received
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Only an in-context LTE element leaves the output alone. A null or out-of-context
            // element, or any other technology, ends the context at the element's time.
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
