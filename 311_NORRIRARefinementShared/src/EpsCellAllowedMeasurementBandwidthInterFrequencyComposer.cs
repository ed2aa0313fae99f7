/*
 * Turns decoded EPS system information block 5 messages into a list of bytes. Each inter-frequency
 * carrier whose allowed measurement bandwidth is in a fixed lookup table adds one byte. OnActivate
 * combines three receivers. Block 5 messages supply the value, while radio technology and
 * equipment disconnect inputs can mark it out of context. Every handler writes through the base
 * class methods CreateIfChanged or CreateOutOfContext, passing the UtcTime of the input that
 * triggered it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These attributes list the block 5 message and the two information elements that OnActivate
    /// receives, so the two places should stay in step.
    /// </summary>
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlock5)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.LteAssembly)]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsCellAllowedMeasurementBandwidthInterFrequencyComposer : NORRIRA.InformationElement.EpsCellAllowedMeasurementBandwidthInterFrequencyComposer
    {
        /// <summary>
        /// Maps each of the six bandwidth members to its output byte, for example Mbit10 to 50 and
        /// Mbit20 to 100. A carrier whose bandwidth is not a key adds nothing to the output list.
        /// </summary>
        private static readonly Dictionary<AllowedMeasBandwidth, byte> ValueLookup = new Dictionary<NORRIRA.Decoder.Messages.L3Eps.AllowedMeasBandwidth, byte>()
    {
      {
        AllowedMeasBandwidth.Mbit1,
        (byte) 6
      },
      {
        AllowedMeasBandwidth.Mbit3,
        (byte) 15
      },
      {
        AllowedMeasBandwidth.Mbit5,
        (byte) 25
      },
      {
        AllowedMeasBandwidth.Mbit10,
        (byte) 50
      },
      {
        AllowedMeasBandwidth.Mbit15,
        (byte) 75
      },
      {
        AllowedMeasBandwidth.Mbit20,
        (byte) 100
      }
    };

        protected override IComposerTask OnActivate()
        {
            // Choice joins three receivers. Each receiver's predicate checks the identity of the
            // incoming item before its typed handler runs.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EpsSystemInformationBlock5>((Predicate<NORRIRA.DataModel.IIdentifiable>)(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlock5)), new ComposerHandler<EpsSystemInformationBlock5>(OnEpsSystemInformationBlock5)), ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>((Predicate<NORRIRA.DataModel.IIdentifiable>)(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)), new ComposerHandler<NORRIRA.InformationElement.RadioTechnology>(OnRadioTechnologyChange)), ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((Predicate<NORRIRA.DataModel.IIdentifiable>)(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)), new ComposerHandler<NORRIRA.InformationElement.EquipmentDisconnect>(OnEquipmentDisconnect)));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return (NORRIRA.Domain.Refinement.IComposer)new NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthInterFrequencyComposer();
        }

        private void OnEpsSystemInformationBlock5(EpsSystemInformationBlock5 msg)
        {
            // A message that fails to decode, or has no block 5 body or no carrier list, is
            // dropped. It produces no output and does not mark the value out of context.
            if (!((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage() || msg.Sib5 == null || msg.Sib5.interFreqCarrierFreqList == null)
                return;
            // Gets one byte per matched carrier, in carrier-list order. Duplicates are kept, so
            // two carriers at Mbit5 give two entries of 25.
            List<byte> bytes = new List<byte>();
            foreach (IeInterFreqCarrierFreqInfo arItem in (IEnumerable<IeInterFreqCarrierFreqInfo>)msg.Sib5.interFreqCarrierFreqList._sequence_1)
            {
                // A carrier with an unmapped bandwidth is skipped without failing the message. If
                // no carrier matches, the empty list is still passed to CreateIfChanged. Example:
                // carriers at Mbit5, an unmapped value and Mbit20 yield the list 25, 100.
                if (Enumerable.Contains<AllowedMeasBandwidth>((IEnumerable<AllowedMeasBandwidth>)((Dictionary<AllowedMeasBandwidth, byte>.KeyCollection)NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthInterFrequencyComposer.ValueLookup.Keys), arItem.allowedMeasBandwidth))
                    bytes.Add(NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthInterFrequencyComposer.ValueLookup[arItem.allowedMeasBandwidth]);
            }
            ((NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthInterFrequencyComposer)this).CreateIfChanged(((NORRIRA.DataModel.Message)msg).UtcTime, (ICollection<byte>)bytes);
        }

        private void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // The value goes out of context if the radio technology input is null or not in
            // context, or if it is in context but not LTE. An in-context LTE input changes
            // nothing.
            if (((NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthInterFrequencyComposer)this).IsNotNullAndInContext((NORRIRA.Domain.Refinement.InformationElement)ie)) {
                if (((NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology>)ie).Value != NORRIRA.IdentityRepository.RadioTechnology.LTE)
                    ((NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthInterFrequencyComposer)this).CreateOutOfContext(((NORRIRA.Domain.Refinement.InformationElement)ie).UtcTime);
            }
            else
                ((NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthInterFrequencyComposer)this).CreateOutOfContext(((NORRIRA.Domain.Refinement.InformationElement)ie).UtcTime);
        }

        /// <summary>
        /// A disconnect always marks the value out of context at the disconnect's time, whatever
        /// was received before.
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            ((NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthInterFrequencyComposer)this).CreateOutOfContext(((NORRIRA.Domain.Refinement.InformationElement)ie).UtcTime);
        }
    }
}
