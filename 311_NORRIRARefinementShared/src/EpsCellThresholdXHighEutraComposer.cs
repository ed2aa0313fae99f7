/*
 * Turns each decoded SIB5 message into a list of E-UTRA inter-frequency high reselection
 * thresholds, one byte per carrier that carries one. OnActivate builds a receive task that routes
 * SIB5 messages, equipment disconnects and radio technology changes to their handlers. A non-empty
 * list goes to CreateIfChanged with the message time. A disconnect, an empty result, or a
 * technology other than in-context LTE calls CreateOutOfContext.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

using IE = NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
  /// <summary>
  /// Composer that decodes the L3 RRC system information and generates composed Information Elements.
  /// </summary>
  [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.NorriraDecoder)]
  [ComposerDependency(IdentityRepository.MessageIdentity.EpsSystemInformationBlock5)]
  [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
  public sealed class EpsCellThresholdXHighEutraComposer : IE.EpsCellThresholdXHighEutraComposer
  {
    protected override IComposerTask OnActivate()
    {
      // Each branch pairs a type with an identity predicate, so a handler only runs for input
      // matching one of the dependency attributes.
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<IE.EquipmentDisconnect>(
          (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
          OnEquipmentDisconnect),
        ComposerTaskBuilder.Receive<IE.RadioTechnology>(
          (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnology),
          OnRadioTechnologyChange),
        ComposerTaskBuilder.Receive<EpsSystemInformationBlock5>(
          (IIdentifiable msg) => msg.IsMessage(IdentityRepository.MessageIdentity.EpsSystemInformationBlock5),
          OnEpsSystemInformationBlock5)
      );
    }

    protected override IComposer OnCreateDefault()
    {
      return new EpsCellThresholdXHighEutraComposer();
    }

    private void OnEquipmentDisconnect(IE.EquipmentDisconnect ie)
    {
      CreateOutOfContext(ie.UtcTime);
    }

    private void OnEpsSystemInformationBlock5(EpsSystemInformationBlock5 msg)
    {
      // A failed decode, or a null Sib5, carrier list or sequence, returns without any Create
      // call.
      if (msg.TryDecodeMessage())
      {
        if (null != msg.Sib5)
        {
          if (null != msg.Sib5.interFreqCarrierFreqList)
          {
            if (null != msg.Sib5.interFreqCarrierFreqList._sequence_1)
            {
              List<byte> temp = new List<byte>();
              foreach (IeInterFreqCarrierFreqInfo ie in msg.Sib5.interFreqCarrierFreqList._sequence_1)
              {
                // Carriers without threshX_High are skipped. As a result, list positions line up
                // with carrier positions only when every carrier has a threshold.
                if (null != ie.threshX_High)
                {
                  // The threshold is doubled and cast to byte, for example 7 becomes 14. Only the
                  // low eight bits are kept.
                  temp.Add((byte)(ie.threshX_High.ReselectionThreshold * 2));
                }
              }
              // A carrier list where no carrier has a threshold counts as out of context rather
              // than as an empty value.
              if (0 < temp.Count)
              {
                CreateIfChanged(msg.UtcTime, temp);
              }
              else
              {
                CreateOutOfContext(msg.UtcTime);
              }
            }
          }
        }
      }
    }

    private void OnRadioTechnologyChange(IE.RadioTechnology ie)
    {
      // Only an in-context LTE value leaves the output alone. A missing or out-of-context value,
      // or any other technology, calls CreateOutOfContext.
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
      {
        if (ie.Value != IdentityRepository.RadioTechnology.LTE)
        {
          CreateOutOfContext(ie.UtcTime);
        }
      }
      else
      {
        CreateOutOfContext(ie.UtcTime);
      }
    }
  }
}
