/*
 * Derives a single byte for the serving cell's allowed measurement bandwidth from decoded EPS
 * system information block 3 messages, using a six-entry lookup. OnActivate offers a choice of
 * three receivers. Block 3 messages set the value, and radio technology or equipment disconnect
 * inputs mark it out of context. Each handler passes the triggering input's UtcTime to the base
 * class methods CreateIfChanged or CreateOutOfContext, so the output follows the timing of the
 * inputs.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These attributes name the block 3 message and the two information elements that OnActivate
    /// receives.
    /// </summary>
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.LteAssembly)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlock3)]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsCellAllowedMeasurementBandwidthIntraFrequencyComposer : NORRIRA.InformationElement.EpsCellAllowedMeasurementBandwidthIntraFrequencyComposer
    {
        /// <summary>
        /// Maps each bandwidth member to a byte, for example Mbit1 to 6 and Mbit15 to 75. A
        /// bandwidth that is not a key is marked out of context in the block 3 handler instead of
        /// raising a lookup error.
        /// </summary>
        private static Dictionary<NORRIRA.Decoder.Messages.L3Eps.AllowedMeasBandwidth, byte> valueLookup = new Dictionary<NORRIRA.Decoder.Messages.L3Eps.AllowedMeasBandwidth, byte>()
    {
      {
        NORRIRA.Decoder.Messages.L3Eps.AllowedMeasBandwidth.Mbit1,
        (byte) 6
      },
      {
        NORRIRA.Decoder.Messages.L3Eps.AllowedMeasBandwidth.Mbit3,
        (byte) 15
      },
      {
        NORRIRA.Decoder.Messages.L3Eps.AllowedMeasBandwidth.Mbit5,
        (byte) 25
      },
      {
        NORRIRA.Decoder.Messages.L3Eps.AllowedMeasBandwidth.Mbit10,
        (byte) 50
      },
      {
        NORRIRA.Decoder.Messages.L3Eps.AllowedMeasBandwidth.Mbit15,
        (byte) 75
      },
      {
        NORRIRA.Decoder.Messages.L3Eps.AllowedMeasBandwidth.Mbit20,
        (byte) 100
      }
    };

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            // The array holds the three receivers that Choice joins. Each receiver's predicate
            // checks the identity of the incoming item before its typed handler runs.
            NORRIRA.Refinement.Composer.IComposerTask[] array = new NORRIRA.Refinement.Composer.IComposerTask[3];
            array[0] = NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock3>((System.Predicate<NORRIRA.DataModel.IIdentifiable>)((msg) => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlock3)), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock3>(OnEpsSystemInformationBlock3));
            array[1] = NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>((System.Predicate<NORRIRA.DataModel.IIdentifiable>)((ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.InformationElement.RadioTechnology>(this.OnRadioTechnologyChange));
            array[2] = NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((System.Predicate<NORRIRA.DataModel.IIdentifiable>)((ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.InformationElement.EquipmentDisconnect>(this.OnEquipmentDisconnect));
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(array);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a fresh instance of this composer type.
            return (NORRIRA.Domain.Refinement.IComposer)new NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthIntraFrequencyComposer();
        }

        private void OnEpsSystemInformationBlock3(NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock3 msg)
        {
            // A message that fails to decode or has no block 3 body is ignored, and the earlier
            // output stays as it was.
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage() && msg.Sib3 != null)
            {
                // The bandwidth field is optional. When it is absent the handler does nothing, so
                // the earlier value is neither replaced nor marked out of context.
                if (msg.Sib3.OptionalallowedMeasBandwidth.HasValue)
                {
                    // A present bandwidth is looked up. For example, Mbit3 sends 15 to
                    // CreateIfChanged, while a value outside the six keys marks the output out of
                    // context at the message's time.
                    if (((System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3Eps.AllowedMeasBandwidth, byte>.KeyCollection)NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthIntraFrequencyComposer.valueLookup.Keys).Contains<NORRIRA.Decoder.Messages.L3Eps.AllowedMeasBandwidth>(msg.Sib3.OptionalallowedMeasBandwidth.Value))
                    {
                        ((NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthIntraFrequencyComposer)this).CreateIfChanged(((NORRIRA.DataModel.Message)msg).UtcTime, NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthIntraFrequencyComposer.valueLookup[msg.Sib3.OptionalallowedMeasBandwidth.Value]);
                    }
                    else
                    {
                        ((NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthIntraFrequencyComposer)this).CreateOutOfContext(((NORRIRA.DataModel.Message)msg).UtcTime);
                    }
                }
            }
        }

        private void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A null or out-of-context radio technology input marks the value out of context.
            // Otherwise only a non-LTE technology does, and an in-context LTE input does nothing.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext((NORRIRA.Domain.Refinement.InformationElement)ie))
                ((NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthIntraFrequencyComposer)this).CreateOutOfContext(((NORRIRA.Domain.Refinement.InformationElement)ie).UtcTime);
            else if (((NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology>)ie).Value != NORRIRA.IdentityRepository.RadioTechnology.LTE)
                ((NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthIntraFrequencyComposer)this).CreateOutOfContext(((NORRIRA.Domain.Refinement.InformationElement)ie).UtcTime);
        }

        /// <summary>
        /// A disconnect always marks the value out of context, with no check of the input.
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            ((NORRIRA.Refinement.Shared.EpsCellAllowedMeasurementBandwidthIntraFrequencyComposer)this).CreateOutOfContext(((NORRIRA.Domain.Refinement.InformationElement)ie).UtcTime);
        }
    }
}
