/*
 * Produces a downlink audio channel value by combining each report with the latest radio
 * technology seen. Radio technology information elements only update a field. Each of the three
 * downlink report messages, once decoded, passes its UTC time to CreateIfChanged, together with
 * what Utility.GetMediaBearerType derives from that field. A decoded stop response calls
 * CreateOutOfContext with its time. Because the field is read when a report is handled, the value
 * depends on which radio technology element arrived most recently before that report.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevicePolqa;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice.SpeechQuality
{
  [ComposerProducerIdentity(ProducerIdentity.OnDeviceDecoder)]
  [ComposerDependency((MessageIdentity) 35338 /*0x89CA*/)]
  [ComposerDependency((MessageIdentity) 35339 /*0x89CB*/)]
  [ComposerDependency((MessageIdentity) 35340 /*0x89CC*/)]
  [ComposerDependency((MessageIdentity) 35331 /*0x89C3*/)]
  [ComposerDependency((InformationElementIdentity) 98305 /*0x018001*/)]
  public class AqmAudioChannelTypeDownlinkComposer : Shared.AqmAudioChannelTypeDownlinkComposer
  {
    /// <summary>
    /// Holds the last radio technology element received; it keeps its default value until the first
    /// one arrives, and any report handled before then is mapped from that default.
    /// </summary>
    private RadioTechnology latestRadioTechnology;

    /// <summary>
    /// Has the same report and stop branches as the algorithm composer, plus one whose predicate
    /// checks an information element identity rather than a message identity; BaseComposerTask is
    /// the final alternative.
    /// </summary>
    protected override IComposerTask OnActivate()
    {
      return (IComposerTask) ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<OnDevicePolqaDLLevel1Report>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 35338 /*0x89CA*/)), new ComposerHandler<OnDevicePolqaDLLevel1Report>(OnPolqaDLLevel1Report)), ComposerTaskBuilder.Receive<OnDevicePolqaDLLevel2Report>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 35339 /*0x89CB*/)), new ComposerHandler<OnDevicePolqaDLLevel2Report>(OnPolqaDLLevel2Report)), ComposerTaskBuilder.Receive<OnDevicePolqaDLLevel3Report>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 35340 /*0x89CC*/)), new ComposerHandler<OnDevicePolqaDLLevel3Report>(OnPolqaDLLevel3Report)), ComposerTaskBuilder.Receive<OnDevicePolqaStopResponse>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 35331 /*0x89C3*/)), new ComposerHandler<OnDevicePolqaStopResponse>(OnDevicePolqaStop)), ComposerTaskBuilder.Receive<RadioTechnology>((Predicate<IIdentifiable>) (ie => ie.IsInformationElement((InformationElementIdentity) 98305 /*0x018001*/)), new ComposerHandler<RadioTechnology>(OnRadioTechnology)), this.BaseComposerTask);
    }

    /// <summary>
    /// Creates a new instance whose radio technology field starts at its default.
    /// </summary>
    protected override IComposer OnCreateDefault()
    {
      return (IComposer) new AqmAudioChannelTypeDownlinkComposer();
    }

    private void OnPolqaDLLevel1Report(OnDevicePolqaDLLevel1Report msg)
    {
      if (!msg.TryDecodeMessage())
        return;
      // The bearer type comes from the stored radio technology, not from the report. Two reports
      // with identical content can therefore yield different values if a radio technology element
      // arrived between them.
      this.CreateIfChanged(msg.UtcTime, Utility.GetMediaBearerType(this.latestRadioTechnology));
    }

    private void OnPolqaDLLevel2Report(OnDevicePolqaDLLevel2Report msg)
    {
      if (!msg.TryDecodeMessage())
        return;
      this.CreateIfChanged(msg.UtcTime, Utility.GetMediaBearerType(this.latestRadioTechnology));
    }

    private void OnPolqaDLLevel3Report(OnDevicePolqaDLLevel3Report msg)
    {
      if (!msg.TryDecodeMessage())
        return;
      this.CreateIfChanged(msg.UtcTime, Utility.GetMediaBearerType(this.latestRadioTechnology));
    }

    private void OnDevicePolqaStop(OnDevicePolqaStopResponse msg)
    {
      if (!msg.TryDecodeMessage())
        return;
      this.CreateOutOfContext(msg.UtcTime);
    }

    /// <summary>
    /// Only stores the element and creates no output, so a change of radio technology shows up only
    /// with the next decoded report.
    /// </summary>
    private void OnRadioTechnology(RadioTechnology ie)
    {
      this.latestRadioTechnology = ie;
    }
  }
}
