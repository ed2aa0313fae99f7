/*
 * Reads the q_Hyst field of decoded EPS system information block 3 messages and converts it
 * through a sixteen-entry table into the byte it outputs. OnActivate joins three receivers in a
 * choice. Block 3 messages set the value, and radio technology or equipment disconnect inputs mark
 * it out of context. Each path stamps its output with the UtcTime of the input that caused it.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.LteAssembly)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlock3)]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsCellQHysteresisComposer : NORRIRA.InformationElement.EpsCellQHysteresisComposer
    {
        /// <summary>
        /// Keys 0 to 6 map to themselves, and from key 7 the output rises by two per step. So 7
        /// gives 8, 8 gives 10, 9 gives 12 and 15 gives 24. Only keys 0 to 15 exist.
        /// </summary>
        private static Dictionary<byte, byte> valueLookup = new Dictionary<byte, byte>()
    {
      {
        (byte) 0,
        (byte) 0
      },
      {
        (byte) 1,
        (byte) 1
      },
      {
        (byte) 2,
        (byte) 2
      },
      {
        (byte) 3,
        (byte) 3
      },
      {
        (byte) 4,
        (byte) 4
      },
      {
        (byte) 5,
        (byte) 5
      },
      {
        (byte) 6,
        (byte) 6
      },
      {
        (byte) 7,
        (byte) 8
      },
      {
        (byte) 8,
        (byte) 10
      },
      {
        (byte) 9,
        (byte) 12
      },
      {
        (byte) 10,
        (byte) 14
      },
      {
        (byte) 11,
        (byte) 16
      },
      {
        (byte) 12,
        (byte) 18
      },
      {
        (byte) 13,
        (byte) 20
      },
      {
        (byte) 14,
        (byte) 22
      },
      {
        (byte) 15,
        (byte) 24
      }
    };

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            // Each receiver's predicate checks the identity of the incoming item before its
            // handler runs, and Choice joins the three.
            NORRIRA.Refinement.Composer.IComposerTask[] array = new NORRIRA.Refinement.Composer.IComposerTask[3];
            array[0] = NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock3>((System.Predicate<NORRIRA.DataModel.IIdentifiable>)((msg) => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsSystemInformationBlock3)), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock3>(OnEpsSystemInformationBlock3));
            array[1] = NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>((System.Predicate<NORRIRA.DataModel.IIdentifiable>)((ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.InformationElement.RadioTechnology>(OnRadioTechnologyChange));
            array[2] = NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((System.Predicate<NORRIRA.DataModel.IIdentifiable>)((ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)), new NORRIRA.Refinement.Composer.ComposerHandler<NORRIRA.InformationElement.EquipmentDisconnect>(OnEquipmentDisconnect));
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(array);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a fresh instance of this composer type.
            return (NORRIRA.Domain.Refinement.IComposer)new NORRIRA.Refinement.Shared.EpsCellQHysteresisComposer();
        }

        private void OnEpsSystemInformationBlock3(NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock3 msg)
        {
            // A message that fails to decode or has no block 3 body is ignored, and the earlier
            // output stays in place.
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage() && msg.Sib3 != null)
            {
                // q_Hyst is cast to byte before both the key check and the lookup. A raw 9 sends
                // 12 to CreateIfChanged. Anything outside 0 to 15 marks the value out of context
                // instead of failing the lookup.
                if (((System.Collections.Generic.Dictionary<byte, byte>.KeyCollection)NORRIRA.Refinement.Shared.EpsCellQHysteresisComposer.valueLookup.Keys).Contains<byte>((byte)msg.Sib3.q_Hyst))
                    ((NORRIRA.Refinement.Shared.EpsCellQHysteresisComposer)this).CreateIfChanged(((NORRIRA.DataModel.Message)msg).UtcTime, NORRIRA.Refinement.Shared.EpsCellQHysteresisComposer.valueLookup[(byte)msg.Sib3.q_Hyst]);
                else
                    ((NORRIRA.Refinement.Shared.EpsCellQHysteresisComposer)this).CreateOutOfContext(((NORRIRA.DataModel.Message)msg).UtcTime);
            }
        }

        private void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Returns early only for a non-null, in-context LTE input. Every other radio
            // technology input, null included, falls through to mark the value out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext((NORRIRA.Domain.Refinement.InformationElement)ie) && ((NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology>)ie).Value == NORRIRA.IdentityRepository.RadioTechnology.LTE)
                return;
            ((NORRIRA.Refinement.Shared.EpsCellQHysteresisComposer)this).CreateOutOfContext(((NORRIRA.Domain.Refinement.InformationElement)ie).UtcTime);
        }

        /// <summary>
        /// A disconnect always marks the value out of context at its own time.
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            ((NORRIRA.Refinement.Shared.EpsCellQHysteresisComposer)this).CreateOutOfContext(((NORRIRA.Domain.Refinement.InformationElement)ie).UtcTime);
        }
    }
}
