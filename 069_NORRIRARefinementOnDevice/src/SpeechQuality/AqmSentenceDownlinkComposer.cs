/*
 * Takes the reference file name carried in each decoded downlink report and passes its file-name
 * part, with the report's UTC time, to the inherited CreateIfChanged. A decoded stop response
 * calls CreateOutOfContext with its time instead. Reports that fail TryDecodeMessage are ignored.
 * Unlike the other two composers, OnActivate ends its choice with SharedComposerTask rather than
 * BaseComposerTask.
 */
using System;
using System.IO;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevicePolqa;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.OnDevice.SpeechQuality
{
  [ComposerProducerIdentity(ProducerIdentity.OnDeviceDecoder)]
  [ComposerDependency((MessageIdentity) 35338 /*0x89CA*/)]
  [ComposerDependency((MessageIdentity) 35339 /*0x89CB*/)]
  [ComposerDependency((MessageIdentity) 35340 /*0x89CC*/)]
  [ComposerDependency((MessageIdentity) 35331 /*0x89C3*/)]
  public class AqmSentenceDownlinkComposer : Shared.AqmSentenceDownlinkComposer
  {
    /// <summary>
    /// Four receive branches are keyed by the same message identities as the dependency attributes,
    /// followed by the inherited SharedComposerTask as the last alternative.
    /// </summary>
    protected override IComposerTask OnActivate()
    {
      return (IComposerTask) ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<OnDevicePolqaDLLevel1Report>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 35338 /*0x89CA*/)), new ComposerHandler<OnDevicePolqaDLLevel1Report>(this.OnPolqaDLLevel1Report)), ComposerTaskBuilder.Receive<OnDevicePolqaDLLevel2Report>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 35339 /*0x89CB*/)), new ComposerHandler<OnDevicePolqaDLLevel2Report>(this.OnPolqaDLLevel2Report)), ComposerTaskBuilder.Receive<OnDevicePolqaDLLevel3Report>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 35340 /*0x89CC*/)), new ComposerHandler<OnDevicePolqaDLLevel3Report>(this.OnPolqaDLLevel3Report)), ComposerTaskBuilder.Receive<OnDevicePolqaStopResponse>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 35331 /*0x89C3*/)), new ComposerHandler<OnDevicePolqaStopResponse>(this.OnDevicePolqaStop)), this.SharedComposerTask);
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer) new AqmSentenceDownlinkComposer();
    }

    private void OnPolqaDLLevel1Report(OnDevicePolqaDLLevel1Report msg)
    {
      if (!msg.TryDecodeMessage())
        return;
      // Path.GetFileName drops any directory part, so a reference of "dir/ref.wav" becomes
      // "ref.wav", while a name with no separator is kept as is.
      this.CreateIfChanged(msg.UtcTime, Path.GetFileName(msg.referenceFile.FileName.ToString()));
    }

    private void OnPolqaDLLevel2Report(OnDevicePolqaDLLevel2Report msg)
    {
      if (!msg.TryDecodeMessage())
        return;
      // Level 2 reports take the same path as Level 1; only the report type differs.
      this.CreateIfChanged(msg.UtcTime, Path.GetFileName(msg.referenceFile.FileName.ToString()));
    }

    private void OnPolqaDLLevel3Report(OnDevicePolqaDLLevel3Report msg)
    {
      if (!msg.TryDecodeMessage())
        return;
      this.CreateIfChanged(msg.UtcTime, Path.GetFileName(msg.referenceFile.FileName.ToString()));
    }

    private void OnDevicePolqaStop(OnDevicePolqaStopResponse msg)
    {
      if (!msg.TryDecodeMessage())
        return;
      // The stop response carries no file name; only its time is passed on.
      this.CreateOutOfContext(msg.UtcTime);
    }
  }
}
