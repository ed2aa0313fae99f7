/*
 * Turns each decoded SIB8 message into a list of CDMA2000 1xRTT high reselection thresholds, one
 * byte per band class, and passes that list with the message time to CreateIfChanged. OnActivate
 * builds a receive task that sends three kinds of input to their handlers: SIB8 messages,
 * equipment disconnects and radio technology changes. A disconnect, or any technology other than
 * an in-context LTE value, calls CreateOutOfContext. A SIB8 that fails to decode or has no 1xRTT
 * reselection section produces no call at all.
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
  /// Composer that decodes the L3 RRC reselection information for EPS CDMA 2000
  /// High reselection thresholds and generates composed Information Elements.
  /// </summary>
  [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.NorriraDecoder)]
  [ComposerDependency(IdentityRepository.MessageIdentity.EpsSystemInformationBlock8)]
  [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
  public sealed class EpsCellThresholdXHighCdma2000Composer : IE.EpsCellThresholdXHighCdma2000Composer
  {
    protected override IComposerTask OnActivate()
    {
      // Each branch pairs a type with an identity predicate, so a handler only receives input
      // whose identity matches one of the class's dependency attributes.
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<IE.EquipmentDisconnect>(
          (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
          OnEquipmentDisconnect),
        ComposerTaskBuilder.Receive<IE.RadioTechnology>(
          (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnology),
          OnRadioTechnologyChange),
        ComposerTaskBuilder.Receive<EpsSystemInformationBlock8>(
          (IIdentifiable msg) => msg.IsMessage(IdentityRepository.MessageIdentity.EpsSystemInformationBlock8),
          OnEpsSystemInformationBlock8)
      );
    }

    protected override IComposer OnCreateDefault()
    {
      return new EpsCellThresholdXHighCdma2000Composer();
    }

    private void OnEquipmentDisconnect(IE.EquipmentDisconnect ie)
    {
      CreateOutOfContext(ie.UtcTime);
    }

    private void OnEpsSystemInformationBlock8(EpsSystemInformationBlock8 msg)
    {
      if (msg.TryDecodeMessage())
      {
        List<byte> temp = new List<byte>();
        // If any link in this chain is null, the handler returns without calling any Create
        // method, so a SIB8 without 1xRTT parameters emits nothing.
        if ((null != msg.Sib8) && (null != msg.Sib8.Optionalparameters1XRTT))
        {
          if (null != msg.Sib8.Optionalparameters1XRTT.OptionalcellReselectionParameters1XRTT)
          {
            if (null != msg.Sib8.Optionalparameters1XRTT.OptionalcellReselectionParameters1XRTT.bandClassList)
            {
              if (null != msg.Sib8.Optionalparameters1XRTT.OptionalcellReselectionParameters1XRTT.bandClassList._sequence_1)
              {
                foreach (IeBandClassInfoCDMA2000 ie in msg.Sib8.Optionalparameters1XRTT.OptionalcellReselectionParameters1XRTT.bandClassList._sequence_1)
                {
                  // Each threshold is doubled and cast to byte, for example a threshX_High of 12
                  // becomes 24. The cast keeps only the low eight bits, so a doubled value above
                  // 255 would wrap.
                  temp.Add((byte)(ie.threshX_High * 2));
                }
                // There is no emptiness check here, so an empty band class sequence still sends an
                // empty list to CreateIfChanged.
                CreateIfChanged(msg.UtcTime, temp);
              }
            }
          }
        }
      }
    }

    private void OnRadioTechnologyChange(IE.RadioTechnology ie)
    {
      // A missing or out-of-context technology value, or any value other than LTE, leads to
      // CreateOutOfContext. Only an in-context LTE value produces no call.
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
