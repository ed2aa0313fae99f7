/*
 * Turns Qualcomm TD-SCDMA measurement quality results into a downlink transport channel BLER list
 * for the shared base composer. A message is used only while the base reports TdScdma as the
 * latest radio technology and the message decodes. Its version 1 BLER results are collected in
 * order and passed to Create; a message with no results is reported as out of context.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
  [ComposerDependency(MessageIdentity.QualcommTdscdmaMeasurementQualityResult)]
  [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
  public class TdscdmaTransportChannelBlerDownlinkComposer : NORRIRA.Refinement.Shared.TdscdmaTransportChannelBlerDownlinkComposer
  {
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<QualcommTdscdmaMeasurementQualityResult>(msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaMeasurementQualityResult), OnQualcommTdscdmaMeasurementQualityResult),
        this.BaseComposerTask
      );
    }

    protected override IComposer OnCreateDefault()
    {
      return new TdscdmaTransportChannelBlerDownlinkComposer();
    }

    #region Decoded Message
    private void OnQualcommTdscdmaMeasurementQualityResult(QualcommTdscdmaMeasurementQualityResult msg)
    {
      if(LatestRadioTechnology == RadioTechnology.TdScdma && msg.TryDecodeMessage())
      {
        // Holds one TrchBLER per BlerResult element, and stays empty when there are no version 1
        // contents.
        List<double> trchBlerList = new List<double>();

        
        if(msg.OptionalVersion1 != null)
        {
          foreach(IeQualcommTdscdmaMeasurementQualityResultContentsVersion1.BlerResultElement bler in msg.OptionalVersion1.BlerResult)
          {
            trchBlerList.Add(bler.TrchBLER);
          }
        }

        // An empty list, whether from absent version 1 contents or zero elements, yields
        // CreateOutOfContext rather than an empty value.
        if (trchBlerList.Count == 0)
        {
          base.CreateOutOfContext(msg.UtcTime);
          return;
        }

        base.Create(msg.UtcTime, trchBlerList);
      }
    }
    #endregion
  }
}
