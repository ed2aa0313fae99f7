/*
 * Turns each decoded SIB7 message into a list of GERAN high reselection thresholds, one byte per
 * carrier frequency group that carries one. OnActivate builds a receive task that routes SIB7
 * messages, equipment disconnects and radio technology changes to their handlers. A non-empty list
 * goes to CreateIfChanged with the message time. A disconnect, a list with no thresholds, or a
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
  /// Composer that decodes the L3 RRC reselection information for EPS GERAN
  /// High reselection thresholds and generates composed Information Elements.
  /// </summary>
  [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.NorriraDecoder)]
  [ComposerDependency(IdentityRepository.MessageIdentity.EpsSystemInformationBlock7)]
  [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
  public sealed class EpsCellThresholdXHighGeranComposer : IE.EpsCellThresholdXHighGeranComposer
  {
    protected override IComposerTask OnActivate()
    {
      // The identity predicates restrict each handler to input matching one of the class's
      // dependency attributes.
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<IE.EquipmentDisconnect>(
          (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
          OnEquipmentDisconnect),
        ComposerTaskBuilder.Receive<IE.RadioTechnology>(
          (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnology),
          OnRadioTechnologyChange),
        ComposerTaskBuilder.Receive<EpsSystemInformationBlock7>(
          (IIdentifiable msg) => msg.IsMessage(IdentityRepository.MessageIdentity.EpsSystemInformationBlock7),
          OnEpsSystemInformationBlock7)
      );
    }

    protected override IComposer OnCreateDefault()
    {
      return new EpsCellThresholdXHighGeranComposer();
    }

    private void OnEquipmentDisconnect(IE.EquipmentDisconnect ie)
    {
      CreateOutOfContext(ie.UtcTime);
    }

    private void OnEpsSystemInformationBlock7(EpsSystemInformationBlock7 msg)
    {
      // A message that fails to decode, or lacks Sib7, its carrier list or its sequence, ends here
      // with no Create call, even though the list has already been made.
      if (msg.TryDecodeMessage())
      {
        List<byte> temp = new List<byte>();
        if (null != msg.Sib7)
        {
          if (null != msg.Sib7.OptionalcarrierFreqsInfoList)
          {
            if (null != msg.Sib7.OptionalcarrierFreqsInfoList._sequence_1)
            {
              foreach (IeCarrierFreqsInfoGERAN ie in msg.Sib7.OptionalcarrierFreqsInfoList._sequence_1)
              {
                // Groups without threshX_High add nothing, so list indices do not line up with
                // group indices once any group is skipped.
                if (null != ie.threshX_High)
                {
                  // The threshold is doubled and cast to byte, for example 10 becomes 20. A
                  // doubled value above 255 would keep only its low eight bits.
                  temp.Add((byte)(ie.threshX_High.ReselectionThreshold * 2));
                }
              }
              // A sequence whose groups all lack a threshold is treated as out of context, not as
              // an empty list.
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
      // An in-context LTE value produces no call. A missing or out-of-context value, or any other
      // technology, calls CreateOutOfContext.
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
